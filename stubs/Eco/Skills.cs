// Stand-in for the game server's API: skills, talents, values that scale with them, and players.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Core.Utils;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;

namespace Eco.Gameplay.DynamicValues
{
    public interface IDynamicValue
    {
        float GetCurrentValue(User user);
    }

    public class ConstantValue : IDynamicValue
    {
        private readonly float value;
        public ConstantValue(float value) { this.value = value; }
        public float GetCurrentValue(User user) { return this.value; }
    }

    /// <summary>
    /// A base value through a strategy at the user's level of a skill (0 without it), times the
    /// Value of each listed talent the user holds.
    /// </summary>
    public class SkillModifiedValue : IDynamicValue
    {
        private readonly float baseValue;
        private readonly Type skillType;
        private readonly ModificationStrategy strategy;
        private readonly Type[] talentTypes;

        public SkillModifiedValue(float baseValue, Type skillType, ModificationStrategy strategy, params Type[] talentTypes)
        {
            this.baseValue = baseValue;
            this.skillType = skillType;
            this.strategy = strategy;
            this.talentTypes = talentTypes;
        }

        public float GetCurrentValue(User user)
        {
            var value = this.strategy.ModifiedValue(this.baseValue, user.Skillset.GetLevel(this.skillType));
            foreach (var talent in user.Talents.Where(t => this.talentTypes.Contains(t.GetType()))) value *= talent.Value;
            return value;
        }
    }

    public abstract class ModificationStrategy
    {
        public abstract float ModifiedValue(float value, int level);
    }

    /// <summary>
    /// Multiplies by the table's entry for the level.
    /// </summary>
    public class MultiplicativeStrategy : ModificationStrategy
    {
        private readonly float[] factors;
        public MultiplicativeStrategy(float[] factors) { this.factors = factors; }
        public override float ModifiedValue(float value, int level) { return value * this.factors[level]; }
    }

    /// <summary>
    /// Adds the table's entry for the level.
    /// </summary>
    public class AdditiveStrategy : ModificationStrategy
    {
        private readonly float[] additions;
        public AdditiveStrategy(float[] additions) { this.additions = additions; }
        public override float ModifiedValue(float value, int level) { return value + this.additions[level]; }
    }
}

namespace Eco.Gameplay.Skills
{
    using Eco.Gameplay.DynamicValues;

    public abstract class Skill : Item
    {
        /// <summary>
        /// Set by the server as the player spends points.
        /// </summary>
        public int Level { get; set; }
        public virtual int MaxLevel { get { return 1; } }
        public virtual int RequiredPoint { get { return 0; } }
        public virtual int PrevRequiredPoint { get { return 0; } }
        public virtual int Tier { get { return 0; } }
        public virtual ModificationStrategy MultiStrategy { get { return null; } }
        public virtual ModificationStrategy AddStrategy { get { return null; } }
    }

    public class Skillset
    {
        private readonly List<Skill> skills = new List<Skill>();

        public IEnumerable<Skill> Skills { get { return this.skills; } }
        public Skill GetSkill(Type skillType) { return this.skills.FirstOrDefault(s => s.GetType() == skillType); }
        public bool HasSkill(Type skillType) { return this.GetSkill(skillType) != null; }
        public int GetLevel(Type skillType) { return this.GetSkill(skillType)?.Level ?? 0; }

        /// <summary>
        /// Gives the skill at level 0; a skill already held starts over at 0.
        /// </summary>
        public void LearnSkill(Type skillType)
        {
            var skill = this.GetSkill(skillType);
            if (skill == null) this.skills.Add(skill = (Skill)Activator.CreateInstance(skillType));
            skill.Level = 0;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }
        public int Level { get; }
    }

    public abstract class TalentGroup : Item
    {
        public Type[] Talents { get; protected set; }
        public Type OwningSkill { get; protected set; }
        public int Level { get; protected set; }
    }

    public abstract class Talent
    {
        public float Value { get; protected set; }
        public abstract bool Base { get; }
        public abstract Type TalentGroupType { get; }
    }

    public abstract class FocusedWorkflowTalent : Talent { }
    public abstract class ParallelProcessingTalent : Talent { }
    public abstract class FrugalWorkspaceTalent : Talent { }
    public abstract class LavishWorkspaceTalent : Talent { }
}

namespace Eco.Gameplay.Players
{
    public class User
    {
        public User(string name) { this.Name = name; }

        public string Name { get; }
        public Skillset Skillset { get; } = new Skillset();
        public List<Talent> Talents { get; } = new List<Talent>();

        /// <summary>
        /// Gains the group's talents once the owning skill reaches the group's level; false while locked.
        /// </summary>
        public bool TakeTalentGroup(TalentGroup group)
        {
            if (this.Skillset.GetLevel(group.OwningSkill) < group.Level) return false;
            this.Talents.AddRange(group.Talents.Select(t => (Talent)Activator.CreateInstance(t)));
            return true;
        }
    }

    public static class UserManager
    {
        private static readonly Dictionary<string, User> Users = new Dictionary<string, User>();

        public static ThreadSafeAction<User> OnUserLoggedIn { get; } = new ThreadSafeAction<User>();

        /// <summary>
        /// Finds or creates the user by name and raises OnUserLoggedIn, on every login.
        /// </summary>
        public static User Login(string name)
        {
            User user;
            lock (Users) if (!Users.TryGetValue(name, out user)) Users[name] = user = new User(name);
            OnUserLoggedIn.Invoke(user);
            return user;
        }
    }
}
