/*
 * Registers a recipe that makes one basic machine hull from iron ingots. It is gated on Basic Ore
 * Recycling level 1 and offered at both the machinist table and the electric machinist table.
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



namespace IndustrialCraft
{
    [RequiresSkill(typeof(WM_BasicOreRecyclingSkill), 1)]
    public partial class WM_BasicMachineHullRecipe : Recipe
    {
        public WM_BasicMachineHullRecipe() //Recipe class
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_BasicMachineHullItem>(1)
            };
            // The 40 ingots are scaled by the recycling skill's multiplicative factor for the
            // crafter's level: level 1 gives 40 × 0.5 = 20, and level 7 gives 40 × 0.20 = 8.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronIngotItem>(typeof(WM_BasicOreRecyclingSkill), 40, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // The base time is 25 minutes. It is tied to the recycling skill and its focused speed
            // talent, so that talent can shorten it.
            this.CraftMinutes = CreateCraftTimeValue(
                typeof(WM_BasicMachineHullRecipe),
                Item.Get<WM_BasicMachineHullItem>().UILink(),
                25,
                typeof(WM_BasicOreRecyclingSkill), typeof(skills.WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Basic Machine Hull"), typeof(WM_BasicMachineHullRecipe));
            // The same recipe instance is registered with both tables, so the two share one
            // definition.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
            CraftingComponent.AddRecipe(typeof(ElectricMachinistTableObject), this);
        }
    }
}
