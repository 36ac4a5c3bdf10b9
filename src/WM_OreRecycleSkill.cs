/*
 * Defines a single-level skill that needs WM_IndustrialCraftSkill at level 0. The ore recycle
 * skill book and scroll name it as their skill type.
 */
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft
{
    [RequiresSkill(typeof(WM_IndustrialCraftSkill), 0)]
    [Serialized]
    public class WM_OreRecycleSkill : Skill
    {
        /// <summary>
        /// Because MaxLevel is 1, both point properties read only index 0. The later entries are
        /// never reached.
        /// </summary>
        public static int[] SkillPointCost = new int[] { 1, 1, 1, 1, 1 };

        public override LocString DisplayName => Localizer.DoStr("Ore Recycle Skill");
        public override LocString DisplayDescription => Localizer.DoStr("Ore Recycle Skill");
        public override int RequiredPoint => Level < this.MaxLevel ? SkillPointCost[Level] : 0;
        public override int PrevRequiredPoint => Level - 1 >= 0 && Level - 1 < this.MaxLevel ? SkillPointCost[Level - 1] : 0;
        public override int MaxLevel => 1;
    }
}
