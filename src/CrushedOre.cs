/*
 * Declares the three crushed ores the macerator makes from raw ore, plus one shared base time for
 * smelting them. RecipeTests expects 5 ore to crush into 2 crushed ore, and 10 crushed ore to
 * smelt into an ingot plus half a tailings. The tests name items by class name, so renaming a
 * class breaks their strings, while a DisplayName change only alters the example's output.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    /// <summary>
    /// Base minutes of the three crushed-ore smelts on the blast furnace.
    /// </summary>
    public static class CrushedOre
    {
        /// <summary>
        /// This field is mutable. The tests compute their expected smelt minutes from it times the
        /// level factor, so 10 at level 1 (factor 0.5) means 5 minutes.
        /// </summary>
        public static float SmeltTime = 10;
    }

    [Serialized]
    public class WM_CrushedIronOreItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Crushed Iron Ore" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace or washed in the ore washing machine"); } }
    }

    [Serialized]
    public class WM_CrushedCopperOreItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Crushed Copper Ore" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace or washed in the ore washing machine"); } }
    }

    [Serialized]
    public class WM_CrushedGoldOreItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Crushed Gold Ore" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace or washed in the ore washing machine"); } }
    }
}
