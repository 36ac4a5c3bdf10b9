/*
 * Defines the five talent types used by the Basic Ore Recycling talent groups. Each one subclasses
 * a stock workflow or workspace talent, marks itself as non-base, links back to its group, and
 * sets a numeric Value in its constructor. The recipes in this mod pass the focused speed talent
 * to CreateCraftTimeValue, and the group constructors list these types in their Talents arrays.
 */
using System;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace IndustrialCraft.skills
{
	[Serialized]
	public partial class WM_BasicOreRecyclingFocusedSpeedTalent : FocusedWorkflowTalent
	{
		public override bool Base => false;
		/// <summary>
		/// This must name the group whose Talents array contains this type.
		/// </summary>
		public override Type TalentGroupType => typeof(WM_BasicOreRecyclingFocusedWorkflowTalentGroup);
		public WM_BasicOreRecyclingFocusedSpeedTalent(): base()
		{
			// A value of 0.5 matches the group description of doubled speed when the table is
			// alone.
			this.Value = 0.5f;
		}
	}

	[Serialized]
	public partial class WM_BasicOreRecyclingFrugalReqTalent : FrugalWorkspaceTalent
	{
		public override bool Base => false;
		public override Type TalentGroupType => typeof(WM_BasicOreRecyclingFrugalWorkspaceTalentGroup);
		public WM_BasicOreRecyclingFrugalReqTalent() : base()
		{
			// The negative value corresponds to the 0.2 tier reduction in the group description.
			this.Value = -0.2f;
		}
	}

	[Serialized]
	public partial class WM_BasicOreRecyclingLavishReqTalent : LavishWorkspaceTalent
	{
		public override bool Base => false;
		public override Type TalentGroupType => typeof(WM_BasicOreRecyclingLavishWorkspaceTalentGroup);
		public WM_BasicOreRecyclingLavishReqTalent(): base()
		{
			// This talent covers the tier-increase half of the lavish group, the +0.2.
			this.Value = 0.2f;
		}
	}

	[Serialized]
	public partial class WM_BasicOreRecyclingLavishResourcesTalent : LavishWorkspaceTalent
	{
		public override bool Base => false;
		public override Type TalentGroupType => typeof(WM_BasicOreRecyclingLavishWorkspaceTalentGroup);
		public WM_BasicOreRecyclingLavishResourcesTalent() : base()
		{
			// A value of 0.9 corresponds to the 10 percent resource cut in the group description.
			this.Value = 0.9f;
		}
	}

	[Serialized]
	public partial class WM_BasicOreRecyclingParallelSpeedTalent : ParallelProcessingTalent
	{
		public override bool Base => false;
		public override Type TalentGroupType => typeof(WM_BasicOreRecyclingParallelProcessingTalentGroup);
		public WM_BasicOreRecyclingParallelSpeedTalent() : base()
		{
			// The value is 0.8, which is set against the 20 percent in the parallel group's
			// description.
			this.Value = 0.8f;
		}
	}


	
}
