/*
 * Declares the Electronic Circuit item which, like the hull, has only a name, a description and a
 * weight. The macerator and washing machine recipes each use 5 of it at base amounts.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Shared.View;
    using Eco.Shared.Utils;
    using Eco.Shared.Items;
    using Eco.World.Blocks;
    using Eco.Simulation.Time;

    /// <summary>
    /// A crafting part made on the electronics assembly. It weighs 200, against 10000 for the hull.
    /// </summary>
    [Serialized]
    [Weight(200)]
    public class WM_ElectronicCircuitItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Electronic Circuit" ); } }
        /// <summary>
        /// The description matches the hull's word for word, so players can tell the two items
        /// apart only by name and weight.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Used to create Industrial Craft items"); } }
    }
}
