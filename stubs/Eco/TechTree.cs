// Stand-in for the base game's content that the mod's recipes name: items, crafting tables, skills.
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// These base-game items override no name here, so they show their class names; Eco's own items
    /// have proper display names.
    /// </summary>
    public class IronIngotItem : Item { }
    public class CopperIngotItem : Item { }
    public class GoldIngotItem : Item { }
    public class TailingsItem : Item { }
    public class CircuitItem : Item { }
    public class IronPlateItem : Item { }
    public class CopperWiringItem : Item { }
    public class SteelItem : Item { }
    public class SteelPipeItem : Item { }
    public class ElectricMotorItem : Item { }
    public class ConcreteItem : Item { }
    public class SandItem : Item { }
    public class IronOreItem : Item { }
    public class CopperOreItem : Item { }
    public class GoldOreItem : Item { }

    public class MachinistTableObject : WorldObject { }
    public class ElectricMachinistTableObject : WorldObject { }
    public class BlastFurnaceObject : WorldObject { }
    public class ElectronicsAssemblyObject : WorldObject { }
    public class ResearchTableObject : WorldObject { }
    public class CementKilnObject : WorldObject { }
    public class ElectricStampingPressObject : WorldObject { }

    public class IndustrySkill : Skill { }

    public class ResearchEfficiencySkill : Skill
    {
        /// <summary>
        /// One factor per level 0 to 5.
        /// </summary>
        public static ModificationStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new[] { 1f, 0.9f, 0.8f, 0.7f, 0.6f, 0.5f });
        public override int MaxLevel { get { return 5; } }
    }
}
