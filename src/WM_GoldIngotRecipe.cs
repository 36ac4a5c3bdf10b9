/*
 * Smelts crushed gold ore into gold ingots at the blast furnace, gated on Basic Ore Recycling
 * level 3, the highest gate among the smelting recipes. Each craft also yields tailings, and its
 * cost and time scale with the recycling skill.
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
    [RequiresSkill(typeof(WM_BasicOreRecyclingSkill), 3)]
    public partial class WM_GoldIngotRecipe : Recipe
    {
        public WM_GoldIngotRecipe() //Recipe class
        {
            this.Products = new CraftingElement[]
            {
                 new CraftingElement<GoldIngotItem>(1),
                 new CraftingElement<TailingsItem>(0.5f)
            };
            // At the minimum level 3, the factor 0.40 turns 10 crushed gold ore into 4. At level 7
            // it is 2.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedGoldOreItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // Uses the shared CrushedOre.SmeltTime base, like the copper and iron smelts, so that
            // all of them change together.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_GoldIngotRecipe), Item.Get<GoldIngotItem>().UILink(),
                CrushedOre.SmeltTime,
                typeof(WM_BasicOreRecyclingSkill),typeof(skills.WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smelt Crushed Gold"), typeof(WM_GoldIngotRecipe));
            CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);

        }
    }
}
