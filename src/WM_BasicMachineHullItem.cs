/*
 * Declares the Basic Machine Hull, a serialized item with only a name, a description and a weight.
 * The macerator and washing machine recipes each take 5 of it at base amounts.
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

    [Serialized]
    [Weight(10000)]
    public class WM_BasicMachineHullItem : Item
    {
        /// <summary>
        /// Both texts go through Localizer.DoStr so they can be localized.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr( "Basic Machine Hull" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Used to create Industrial Craft items"); } }
    }
}
