/*
 * Sets up a two-level skill chain and the book that teaches its second skill.
 * WM_IndustrialCraftSkill is the root. WM_BasicOreRecyclingSkill requires it at level 0, and its
 * strategy tables are the ones the mod's recipes read when they scale ingredients. A research
 * table recipe, gated on IndustrySkill, makes the skill book for the recycling skill.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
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

namespace IndustrialCraft
{
	[Serialized]
	public partial class WM_IndustrialCraftSkill : Skill
	{
		public override LocString DisplayName { get { return Localizer.DoStr("Industrial Craft"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Industrial Craft"); } }

		/// <summary>
		/// Eight factors, one for each level from 0 to the MaxLevel of 7: level 0 keeps the full
		/// amount (1.0), level 1 halves it, and level 7 leaves 0.20.
		/// </summary>
		public static ModificationStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new float[] { 1.0f, 0.5f, 0.45f, 0.40f, 0.35f, 0.30f, 0.25f, 0.20f });
		public static ModificationStrategy AdditiveStrategy = new AdditiveStrategy(new float[] {0f, 0.5f, 0.55f, 0.6f, 0.65f, 0.7f, 0.75f, 0.8f });

		/// <summary>
		/// Seven costs, one for each level step from 0 to 7, so every step costs one point.
		/// </summary>
		public static int[] SkillPointCost = new int[] { 1, 1, 1, 1, 1, 1, 1 };
		/// <summary>
		/// Returns the cost of reaching the next level, e.g. Level 3 gives SkillPointCost[3] = 1.
		/// At Level 7 the index equals the array length, so the result is 0 rather than an
		/// out-of-range read.
		/// </summary>
		public override int RequiredPoint => (Level < SkillPointCost.Length) ? SkillPointCost[Level] : 0;
		/// <summary>
		/// Returns the cost of the level just gained. At Level 0, Level - 1 is negative, so the
		/// result is 0.
		/// </summary>
		public override int PrevRequiredPoint => (Level - 1 >= 0 && Level - 1 < SkillPointCost.Length) ? SkillPointCost[Level - 1] : 0;
		public override int MaxLevel => 7;   // Skill Max Level
		public override int Tier => 1;  // Skill Tier
	}
    [RequiresSkill(typeof(WM_IndustrialCraftSkill), 0)]
	[Serialized]
	public partial class WM_BasicOreRecyclingSkill : Skill
	{
		public override LocString DisplayName { get { return Localizer.DoStr("Basic Ore Recycling"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Basic Ore Recycling"); } }

		public static ModificationStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new float[] { 1.0f, 0.5f, 0.45f, 0.40f, 0.35f, 0.30f, 0.25f, 0.20f });
		public static ModificationStrategy AdditiveStrategy = new AdditiveStrategy(new float[] {0f, 0.5f, 0.55f, 0.6f, 0.65f, 0.7f, 0.75f, 0.8f });

		/// <summary>
		/// These overrides expose the static tables through the skill instance. Recipes in this mod
		/// also pass MultiplicativeStrategy to their ingredients directly.
		/// </summary>
		public override ModificationStrategy MultiStrategy   { get { return MultiplicativeStrategy; } }
		public override ModificationStrategy AddStrategy     { get { return AdditiveStrategy; } }
		public static int[] SkillPointCost = new int[] { 1, 1, 1, 1, 1, 1, 1 };
		public override int RequiredPoint => (Level < SkillPointCost.Length) ? SkillPointCost[Level] : 0;
		public override int PrevRequiredPoint => (Level - 1 >= 0 && Level - 1 < SkillPointCost.Length) ? SkillPointCost[Level - 1] : 0;
		public override int MaxLevel => 7;   // Skill Max Level
		public override int Tier => 1;  // Skill Tier
	}



    [RequiresSkill(typeof(IndustrySkill), 0)]
    public partial class WM_BasicOreRecyclingSkillBookRecipe : Recipe
    {
        /// <summary>
        /// Ingredient counts here are fixed, with no skill type or strategy. The 36-minute
        /// ConstantValue is not reduced by any skill or talent.
        /// </summary>
        public WM_BasicOreRecyclingSkillBookRecipe() //Recipe class
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<skills.WM_BasicOreRecyclingSkillBook>(1)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GoldIngotItem>(50),
                new CraftingElement<SteelItem>(25),
                new CraftingElement<CircuitItem>(10)
    
            };
            this.CraftMinutes = new ConstantValue(36);
            // Initialize runs after Products, Ingredients and CraftMinutes are set, and
            // registration with ResearchTableObject comes last.
            this.Initialize(Localizer.DoStr("Basic Ore Recycling Skill Book"), typeof(WM_BasicOreRecyclingSkillBookRecipe));
            CraftingComponent.AddRecipe(typeof(ResearchTableObject), this);

        }
    }

}
