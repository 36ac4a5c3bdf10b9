/*
 * Declares the dust chain fed by ore washing. Each wash leaves small piles of metal dust, which
 * the electric stamping press compresses into dust, and the dust smelts into ingots on the blast
 * furnace. Each wash also leaves stone dust, which goes into concrete. RecipeTests checks each
 * step at its unlock level and compares items by class name, so a class rename breaks those
 * expected strings.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    /// <summary>
    /// Base minutes of the dust smelts on the blast furnace.
    /// </summary>
    public static class WM_Dust
    {
        /// <summary>
        /// This is the base time for the dust smelts. RecipeTests expects 5 × 0.3 = 1.5 minutes at
        /// level 5.
        /// </summary>
        public static float SmeltTime = 5;
    }

    [Serialized]
    public class WM_SmallPileOfIronDustItem : Item
    {
        /// <summary>
        /// Each wash yields two piles. Forty-five piles compress into one dust, which shows up as
        /// 13.5 piles at level 5 (45 × 0.3).
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr( "Small Pile Of Iron Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Compressed into dust on the electric stamping press"); } }
    }

    [Serialized]
    public class WM_SmallPileOfCopperDustItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Small Pile Of Copper Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Compressed into dust on the electric stamping press"); } }
    }

    [Serialized]
    public class WM_SmallPileOfGoldDustItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Small Pile Of Gold Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Compressed into dust on the electric stamping press"); } }
    }

    [Serialized]
    public class WM_IronDustItem : Item
    {
        /// <summary>
        /// Five dust smelt into one ingot, so at level 5 the recipe asks for 5 × 0.3 = 1.5.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr( "Iron Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace"); } }
    }

    [Serialized]
    public class WM_CopperDustItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Copper Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace"); } }
    }

    [Serialized]
    public class WM_GoldDustItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Gold Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace"); } }
    }

    [Serialized]
    public class WM_StoneDustItem : Item
    {
        /// <summary>
        /// Each wash yields one of these. One concrete takes 30 of them with 10 sand and 5
        /// tailings, shown as 10.5, 3.5 and 1.75 at level 4.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr( "Stone Dust" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Used to make concrete"); } }
    }
}
