/*
 * These are xUnit tests that check the IndustrialCraft skill tree against the game's skill, talent
 * and recipe types. Users and recipes come from the Mod helpers. The tests then read skill levels,
 * RequiresSkill attributes, point costs, talent values, craft minutes and ingredient text. Tests
 * that need a user build their own, and some change that user's skills partway through, so later
 * assertions see the new state.
 */
using System;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using IndustrialCraft.skills;
using Xunit;

namespace IndustrialCraft.Tests
{
    public class SkillTests
    {
        [Fact]
        public void LoginGivesIndustrialCraftOnceAndASecondLoginKeepsItsLevel()
        {
            var user = Mod.NewUser();
            Assert.Single(user.Skillset.Skills.OfType<WM_IndustrialCraftSkill>());
            // A non-default level is set so that the second login can show the existing skill was
            // kept rather than replaced by a fresh one.
            user.Skillset.GetSkill(typeof(WM_IndustrialCraftSkill)).Level = 4;

            // Logging in again under the same name must return the same User object. The next two
            // assertions check that no duplicate skill was added and that level 4 survived.
            Assert.Same(user, UserManager.Login(user.Name));
            Assert.Single(user.Skillset.Skills.OfType<WM_IndustrialCraftSkill>());
            Assert.Equal(4, user.Skillset.GetLevel(typeof(WM_IndustrialCraftSkill)));
        }

        /// <summary>
        /// Each row gives the skill, the skill and level its RequiresSkill attribute must name
        /// (null and 0 when there is none), and the points per level. The array length must equal
        /// MaxLevel.
        /// </summary>
        [Theory]
        [InlineData(typeof(WM_IndustrialCraftSkill), null, 0, new[] { 1, 1, 1, 1, 1, 1, 1 })]
        [InlineData(typeof(WM_BasicOreRecyclingSkill), typeof(WM_IndustrialCraftSkill), 0, new[] { 1, 1, 1, 1, 1, 1, 1 })]
        [InlineData(typeof(WM_BasicOreRecyclingEfficiencySkill), typeof(WM_BasicOreRecyclingSkill), 1, new[] { 20, 40, 60, 80, 100 })]
        [InlineData(typeof(WM_BasicOreRecyclingSpeedSkill), typeof(WM_BasicOreRecyclingEfficiencySkill), 3, new[] { 20, 30, 40, 50, 60 })]
        [InlineData(typeof(WM_OreRecycleSkill), typeof(WM_IndustrialCraftSkill), 0, new[] { 1 })]
        public void SkillTreeRequirementsAndPointsPerLevel(Type skillType, Type requiredSkill, int requiredLevel, int[] costs)
        {
            var requires = skillType.GetCustomAttribute<RequiresSkillAttribute>();
            Assert.Equal(requiredSkill, requires?.SkillType);
            // The `?? 0` lets a skill without the attribute compare equal to a required level of
            // 0.
            Assert.Equal(requiredLevel, requires?.Level ?? 0);

            // Read at every level 0..MaxLevel: nothing is owed at MaxLevel, nothing was paid before level 1.
            var skill = (Skill)Activator.CreateInstance(skillType);
            Assert.Equal(costs.Length, skill.MaxLevel);
            // Both Select sequences change skill.Level, and they run lazily inside the asserts,
            // one after the other. Each lambda sets Level before reading, so the two sequences do
            // not disturb each other.
            var required = Enumerable.Range(0, skill.MaxLevel + 1).Select(l => { skill.Level = l; return skill.RequiredPoint; });
            var previous = Enumerable.Range(0, skill.MaxLevel + 1).Select(l => { skill.Level = l; return skill.PrevRequiredPoint; });
            // For example, the speed skill's costs {20,30,40,50,60} must read 20,30,40,50,60,0 as
            // RequiredPoint and 0,20,30,40,50,60 as PrevRequiredPoint.
            Assert.Equal(costs.Append(0), required);
            Assert.Equal(costs.Prepend(0), previous);
        }

        [Fact]
        public void TalentGroupsOfBasicOreRecyclingAndTheirTalents()
        {
            // Each entry holds a group instance, its expected Level, and its talents with their
            // expected Value.
            var groups = new (TalentGroup Group, int Level, (Type Talent, float Value)[] Talents)[]
            {
                (new WM_BasicOreRecyclingParallelProcessingTalentGroup(), 3, new[] { (typeof(WM_BasicOreRecyclingParallelSpeedTalent), 0.8f) }),
                (new WM_BasicOreRecyclingFocusedWorkflowTalentGroup(), 3, new[] { (typeof(WM_BasicOreRecyclingFocusedSpeedTalent), 0.5f) }),
                (new WM_BasicOreRecyclingFrugalWorkspaceTalentGroup(), 6, new[] { (typeof(WM_BasicOreRecyclingFrugalReqTalent), -0.2f) }),
                (new WM_BasicOreRecyclingLavishWorkspaceTalentGroup(), 6, new[] { (typeof(WM_BasicOreRecyclingLavishResourcesTalent), 0.9f), (typeof(WM_BasicOreRecyclingLavishReqTalent), 0.2f) }),
            };
            foreach (var (group, level, talents) in groups)
            {
                Assert.Equal(typeof(WM_BasicOreRecyclingSkill), group.OwningSkill);
                Assert.Equal(level, group.Level);
                // Sequence equality checks order, so the talents must be listed in the group's own
                // order.
                Assert.Equal(talents.Select(t => t.Talent), group.Talents);
                foreach (var (talentType, value) in talents)
                {
                    var talent = (Talent)Activator.CreateInstance(talentType);
                    Assert.Equal(value, talent.Value);
                    // Every talent must point back to the group type that lists it.
                    Assert.Equal(group.GetType(), talent.TalentGroupType);
                }
            }
        }

        [Fact]
        public void FocusedWorkflowHalvesTheCraftMinutes()
        {
            var recipe = Mod.RecipeOn<WM_IronIngotRecipe>(typeof(BlastFurnaceObject));
            var user = Mod.Recycler(3);
            // Without the talent the craft takes 4 minutes, compared to 3 decimal places.
            Assert.Equal(4f, Mod.Minutes(recipe, user), 3);

            // Taking the group must succeed, and the time then drops to 2 minutes. That matches
            // the 0.5 speed talent value checked above.
            Assert.True(user.TakeTalentGroup(Item.Get<WM_BasicOreRecyclingFocusedWorkflowTalentGroup>()));
            Assert.Equal(2f, Mod.Minutes(recipe, user), 3);
        }

        [Fact]
        public void BookRecipesOnTheResearchTableAndReadingTeachesTheSkill()
        {
            var basic = Mod.RecipeOn<WM_BasicOreRecyclingSkillBookRecipe>(typeof(ResearchTableObject));
            var recycle = Mod.RecipeOn<WM_OreRecycleSkillBookRecipe>(typeof(ResearchTableObject));
            var user = Mod.Recycler(5);
            Assert.Equal("1 WM_BasicOreRecyclingSkillBook", Mod.Describe(basic.Products, user));
            Assert.Equal("50 GoldIngotItem, 25 SteelItem, 10 CircuitItem", Mod.Describe(basic.Ingredients, user));
            Assert.Equal(36f, Mod.Minutes(basic, user));

            Assert.Equal("1 WM_OreRecycleSkillBook", Mod.Describe(recycle.Products, user));
            Assert.Equal("500 GoldIngotItem, 250 SteelItem, 25 CircuitItem", Mod.Describe(recycle.Ingredients, user));
            // Adding ResearchEfficiencySkill at level 2 cuts the ingredients from 500/250/25 to
            // 400/200/20, a factor of 0.8.
            user.Skillset.LearnSkill(typeof(ResearchEfficiencySkill));
            user.Skillset.GetSkill(typeof(ResearchEfficiencySkill)).Level = 2;
            Assert.Equal("400 GoldIngotItem, 200 SteelItem, 20 CircuitItem", Mod.Describe(recycle.Ingredients, user));
            Assert.Equal(180f, Mod.Minutes(recycle, user));

            Assert.False(user.Skillset.HasSkill(typeof(WM_OreRecycleSkill)));
            // Reading the book must leave the user holding both the taught skill and the skill it
            // is checked alongside.
            Item.Get<WM_OreRecycleSkillBook>().Read(user);
            Assert.True(user.Skillset.HasSkill(typeof(WM_OreRecycleSkill)));
            Assert.True(user.Skillset.HasSkill(typeof(WM_BasicOreRecyclingSkill)));
        }
    }
}
