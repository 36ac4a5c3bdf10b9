/*
 * Smelts crushed copper ore into copper ingots at the blast furnace, gated on Basic Ore Recycling
 * level 2. Ingredient cost and craft time scale with that skill, and each craft also yields
 * tailings as a byproduct.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.World;
using Eco.World.Blocks;
using Eco.Gameplay.Systems.TextLinks;
using skills = IndustrialCraft.skills;



namespace IndustrialCraft
{
    [RequiresSkill(typeof(WM_BasicOreRecyclingSkill), 2)]
    public partial class WM_CopperIngotRecipe : Recipe
    {
        public WM_CopperIngotRecipe() //Recipe class
        {
            this.Products = new CraftingElement[]
            {
                 new CraftingElement<CopperIngotItem>(1),
                 new CraftingElement<TailingsItem>(0.5f)
            };
            // At the minimum level 2, the factor 0.45 turns 10 crushed ore into 4.5. At level 7 it
            // is 10 × 0.20 = 2.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedCopperOreItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // The base time comes from the shared CrushedOre.SmeltTime, so every crushed-ore smelt
            // recipe in the mod changes together when it changes.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_CopperIngotRecipe), Item.Get<CopperIngotItem>().UILink(),
                CrushedOre.SmeltTime,
                typeof(WM_BasicOreRecyclingSkill),typeof(skills.WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smelt Crushed Copper"), typeof(WM_CopperIngotRecipe));
            CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);

        }
    }
}
