/*
 * Defines a five-level skill that needs level 3 of WM_BasicOreRecyclingEfficiencySkill. It uses
 * the same strategy tables as that skill. Its point costs start at 20 and rise by 10 per level.
 */
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft
{
    [RequiresSkill(typeof(WM_BasicOreRecyclingEfficiencySkill), 3)]
    [Serialized]
    public class WM_BasicOreRecyclingSpeedSkill : Skill
    {
        public static ModificationStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new[] { 1f, 0.8f, 0.65f, 0.5f, 0.35000002f, 0.19999999f });
        public static ModificationStrategy AdditiveStrategy = new AdditiveStrategy(new[] { 0f, 0.2f, 0.35f, 0.5f, 0.65f, 0.8f });
        public static int[] SkillPointCost = new int[] { 20, 30, 40, 50, 60 };

        public override LocString DisplayName => Localizer.DoStr("Basic Ore Recycling Speed");
        public override LocString DisplayDescription => Localizer.DoStr("Basic Ore Recycling Speed");
        /// <summary>
        /// At Level 2 this returns SkillPointCost[2] = 40. At Level 5 it returns 0.
        /// </summary>
        public override int RequiredPoint => Level < this.MaxLevel ? SkillPointCost[Level] : 0;
        /// <summary>
        /// At Level 2 this reads SkillPointCost[1] = 30. At Level 0 the first check fails and the
        /// result is 0.
        /// </summary>
        public override int PrevRequiredPoint => Level - 1 >= 0 && Level - 1 < this.MaxLevel ? SkillPointCost[Level - 1] : 0;
        public override int MaxLevel => 5;
    }
}
