/*
 * A recipe on the electric machinist table produces this item, and placing it gives the washing
 * recipes their table. The example prints the object's DisplayName as the heading above the three
 * washes.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    /// <summary>
    /// Places a WM_OreWashingMachineObject, the table the ore washing recipes register on.
    /// </summary>
    [Serialized]
    public class WM_OreWashingMachineItem : WorldObjectItem<WM_OreWashingMachineObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Ore Washing Machine" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Used to create Industrial Craft items"); } }
    }

    [Serialized]
    public class WM_OreWashingMachineObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Ore Washing Machine" ); } }
    }
}
