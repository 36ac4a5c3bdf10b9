/*
 * Defines a five-level skill that needs WM_BasicOreRecyclingSkill at level 1 and costs 20 more
 * points per level. Both strategy tables have six entries, one per level from 0 to 5. At each
 * index the multiplicative and additive values add up to 1.
 */
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft
{
    [RequiresSkill(typeof(WM_BasicOreRecyclingSkill), 1)]
    [Serialized]
    public class WM_BasicOreRecyclingEfficiencySkill : Skill
    {
        public static ModificationStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new[] { 1f, 0.8f, 0.65f, 0.5f, 0.35000002f, 0.19999999f });
        public static ModificationStrategy AdditiveStrategy = new AdditiveStrategy(new[] { 0f, 0.2f, 0.35f, 0.5f, 0.65f, 0.8f });
        public static int[] SkillPointCost = new int[] { 20, 40, 60, 80, 100 };

        public override LocString DisplayName => Localizer.DoStr("Basic Ore Recycling Efficiency");
        public override LocString DisplayDescription => Localizer.DoStr("Basic Ore Recycling Efficiency");
        /// <summary>
        /// At Level 2 this returns SkillPointCost[2] = 60. Once Level reaches MaxLevel 5 it returns
        /// 0, which keeps the index inside the array.
        /// </summary>
        public override int RequiredPoint => Level < this.MaxLevel ? SkillPointCost[Level] : 0;
        public override int PrevRequiredPoint => Level - 1 >= 0 && Level - 1 < this.MaxLevel ? SkillPointCost[Level - 1] : 0;
        public override int MaxLevel => 5;
    }
}
