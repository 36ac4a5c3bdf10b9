/*
 * Declares the book item whose generic arguments bind it to WM_OreRecycleSkill and
 * WM_OreRecycleSkillScroll.
 */
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft
{
    [Serialized]
    public class WM_OreRecycleSkillBook : SkillBook<WM_OreRecycleSkill, WM_OreRecycleSkillScroll>
    {
        public override LocString DisplayName => Localizer.DoStr("Ore Recycle Skill Book");
    }
}
