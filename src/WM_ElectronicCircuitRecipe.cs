/*
 * Registers a recipe that combines circuits, iron plates and copper wiring into one electronic
 * circuit at the electronics assembly. It is gated on Basic Ore Recycling level 1, and every
 * ingredient scales with that skill.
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
    public partial class WM_ElectronicCircuitRecipe : Recipe
    {
        public WM_ElectronicCircuitRecipe() //Recipe class
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_ElectronicCircuitItem>(1)
            };
            // All three ingredients use the same factor. At level 1 (0.5) the cost is 5 circuits,
            // 2.5 plates and 15 wiring. At level 7 (0.20) it is 2 circuits, 1 plate and 6 wiring.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<CircuitItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<IronPlateItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<CopperWiringItem>(typeof(WM_BasicOreRecyclingSkill), 30, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // The base time of 50 minutes is twice the machine hull's 25. It can be shortened by
            // the recycling skill's focused speed talent.
            this.CraftMinutes = CreateCraftTimeValue(
                typeof(WM_ElectronicCircuitRecipe),
                Item.Get<WM_ElectronicCircuitItem>().UILink(),
                50,
                typeof(WM_BasicOreRecyclingSkill), typeof(skills.WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Electronic Circuit"), typeof(WM_ElectronicCircuitRecipe));
            // Only the electronics assembly gets this recipe.
            CraftingComponent.AddRecipe(typeof(ElectronicsAssemblyObject), this);
        }
    }
}
