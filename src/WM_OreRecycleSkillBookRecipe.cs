/*
 * Sets up a recipe that makes one Ore Recycle Skill Book from gold ingots, steel and circuits,
 * available from IndustrySkill level 0. The constructor fills in the products and ingredients and
 * sets a fixed time. It then names the recipe and registers it with the research table.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace IndustrialCraft
{
    [RequiresSkill(typeof(IndustrySkill), 0)]
    public class WM_OreRecycleSkillBookRecipe : Recipe
    {
        public WM_OreRecycleSkillBookRecipe()
        {
            this.Products = new CraftingElement[]
                {
                    new CraftingElement<WM_OreRecycleSkillBook>(1f),
                };
            // Each amount is a base quantity that ResearchEfficiencySkill's multiplicative
            // strategy scales.
            this.Ingredients = new CraftingElement[]
                {
                    new CraftingElement<GoldIngotItem>(typeof(ResearchEfficiencySkill), 500f, ResearchEfficiencySkill.MultiplicativeStrategy),
                    new CraftingElement<SteelItem>(typeof(ResearchEfficiencySkill), 250f, ResearchEfficiencySkill.MultiplicativeStrategy),
                    new CraftingElement<CircuitItem>(typeof(ResearchEfficiencySkill), 25f, ResearchEfficiencySkill.MultiplicativeStrategy),
                };
            // The 180-minute craft time is a constant, so no skill changes it.
            this.CraftMinutes = new ConstantValue(180f);
            Initialize(Localizer.DoStr("Ore Recycle Skill Book"), typeof(WM_OreRecycleSkillBookRecipe));
            CraftingComponent.AddRecipe(typeof(ResearchTableObject), this);
        }
    }
}
