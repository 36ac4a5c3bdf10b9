/*
 * Defines the book and scroll items tied to Basic Ore Recycling, plus four talent groups owned by
 * that skill. The book and scroll name each other as generic arguments, so the two types are
 * paired in both directions. Each group constructor lists its talent types, sets the owning skill,
 * and sets the skill level at which the group becomes available: 3 for the speed groups and 6 for
 * the workspace groups. The talent classes in turn point back to these groups through
 * TalentGroupType.
 */
using System;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft.skills
{
	[Serialized]
	public partial class WM_BasicOreRecyclingSkillBook : SkillBook<WM_BasicOreRecyclingSkill, WM_BasicOreRecyclingSkillScroll>
	{
		/// <summary>
		/// This display name matches the one passed to Initialize in the skill book recipe.
		/// </summary>
		public override LocString DisplayName { get { return Localizer.DoStr("Basic Ore Recycling Skill Book"); } }
	}
    public partial class WM_BasicOreRecyclingSkillScroll : SkillScroll<WM_BasicOreRecyclingSkill , WM_BasicOreRecyclingSkillBook>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("Basic Ore Recycling Skill Scroll"); } }
	}

	
    [Serialized]
    public partial class WM_BasicOreRecyclingParallelProcessingTalentGroup : TalentGroup
    {
        public override LocString DisplayName             { get { return Localizer.DoStr("Parallel Processing: Basic Ore Recycling"); } }
        /// <summary>
        /// The talent listed below sets its value to 0.8.
        /// </summary>
        public override LocString DisplayDescription      { get { return Localizer.DoStr("Increases the crafting speed of related tables when they share a room with the same tables by 20 percent."); } }

        public WM_BasicOreRecyclingParallelProcessingTalentGroup()
        {
        // The listed talent's TalentGroupType points back to this class, and the two must agree.
        Talents =new Type[]{typeof(WM_BasicOreRecyclingParallelSpeedTalent) };
            OwningSkill = typeof(WM_BasicOreRecyclingSkill);
        // This group is offered from skill level 3, the same level as Focused Workflow.
        Level = 3;
        }
    }

    
    [Serialized]
    public partial class WM_BasicOreRecyclingFocusedWorkflowTalentGroup : TalentGroup
    {
        public override LocString DisplayName             { get { return Localizer.DoStr("Focused Workflow: Basic Ore Recycling"); } }
        /// <summary>
        /// The listed talent carries a value of 0.5.
        /// </summary>
        public override LocString DisplayDescription      { get { return Localizer.DoStr("Doubles the speed of related tables when alone."); } }

        public WM_BasicOreRecyclingFocusedWorkflowTalentGroup()
        {
        Talents =new Type[]{typeof(WM_BasicOreRecyclingFocusedSpeedTalent) };
            OwningSkill = typeof(WM_BasicOreRecyclingSkill);
        Level = 3;
        }
    }

    
    [Serialized]
    public partial class WM_BasicOreRecyclingFrugalWorkspaceTalentGroup : TalentGroup
    {
        public override LocString DisplayName             { get { return Localizer.DoStr("Frugal Workspace: Basic Ore Recycling"); } }
        /// <summary>
        /// The listed talent has a value of -0.2, where the negative sign lowers the requirement.
        /// </summary>
        public override LocString DisplayDescription      { get { return Localizer.DoStr("Lowers the tier requirement of related tables by 0.2"); } }

        public WM_BasicOreRecyclingFrugalWorkspaceTalentGroup()
        {
        Talents =new Type[]{typeof(WM_BasicOreRecyclingFrugalReqTalent) };
            OwningSkill = typeof(WM_BasicOreRecyclingSkill);
        // Both workspace groups are available from level 6.
        Level = 6;
        }
    }

    
    [Serialized]
    public partial class WM_BasicOreRecyclingLavishWorkspaceTalentGroup : TalentGroup
    {
        public override LocString DisplayName             { get { return Localizer.DoStr("Lavish Workspace: Basic Ore Recycling"); } }
        public override LocString DisplayDescription      { get { return Localizer.DoStr("Increases the tier requirement of tables by 0.2, but reduces the resources needed by 10 percent."); } }

        public WM_BasicOreRecyclingLavishWorkspaceTalentGroup()
        {
        // Two talents make up this group, one for each effect in the description: the tier
        // increase (0.2) and the resource cut (0.9).
        Talents =new Type[]{typeof(WM_BasicOreRecyclingLavishResourcesTalent), typeof(WM_BasicOreRecyclingLavishReqTalent) };
            OwningSkill = typeof(WM_BasicOreRecyclingSkill);
        Level = 6;
        }
    }
}
