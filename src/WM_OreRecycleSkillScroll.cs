/*
 * Declares the scroll item whose generic arguments bind it to WM_OreRecycleSkill and
 * WM_OreRecycleSkillBook.
 */
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft
{
    [Serialized]
    public class WM_OreRecycleSkillScroll : SkillScroll<WM_OreRecycleSkill, WM_OreRecycleSkillBook>
    {
        public override LocString DisplayName => Localizer.DoStr("Ore Recycle Skill Scroll");
    }
}
