/*
 * A recipe on the electric machinist table produces this item, so building it is what brings the
 * crushing recipes into use. The example prints the object's DisplayName as the heading for those
 * recipes.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    /// <summary>
    /// Places a WM_MaceratorObject, the table the ore crushing recipes register on.
    /// </summary>
    [Serialized]
    public class WM_MaceratorItem : WorldObjectItem<WM_MaceratorObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Macerator" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Used to create Industrial Craft items"); } }
    }

    [Serialized]
    public class WM_MaceratorObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Macerator" ); } }
    }
}
