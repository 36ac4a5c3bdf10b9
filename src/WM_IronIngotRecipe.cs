/*
 * Smelts crushed iron ore into iron ingots at the blast furnace, gated on Basic Ore Recycling
 * level 1. Each craft also yields half a unit of tailings, and both ingredient cost and craft time
 * scale with the recycling skill.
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
    [RequiresSkill(typeof(WM_BasicOreRecyclingSkill), 1)]
    public partial class WM_IronIngotRecipe : Recipe
    {
        public WM_IronIngotRecipe() //Recipe class
        {
            this.Products = new CraftingElement[]
            {
                 new CraftingElement<IronIngotItem>(1),
                 new CraftingElement<TailingsItem>(0.5f)
            };
            // The level 1 factor of 0.5 turns 10 crushed iron ore into 5. By level 7 it is 10 ×
            // 0.20 = 2.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedIronOreItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // The base time is the shared CrushedOre.SmeltTime, which the focused speed talent can
            // reduce.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_IronIngotRecipe), Item.Get<IronIngotItem>().UILink(),
                CrushedOre.SmeltTime,
                typeof(WM_BasicOreRecyclingSkill),typeof(skills.WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smelt Crushed Iron"), typeof(WM_IronIngotRecipe));
            CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);

        }
    }
}
