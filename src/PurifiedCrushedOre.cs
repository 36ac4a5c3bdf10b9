/*
 * Declares the purified ores that washing crushed ore yields, with base minutes for washing and
 * for smelting. Per RecipeTests, 5 crushed ore wash into 1 purified ore, 2 small dust piles and 1
 * stone dust, and 10 purified ore smelt into an ingot and a fifth of a tailings.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    /// <summary>
    /// Base minutes of the three washes and of the purified-ore smelts.
    /// </summary>
    public static class PurifiedCrushedOre
    {
        /// <summary>
        /// At level 2 (factor 0.45), a wash takes 10 × 0.45 = 4.5 minutes.
        /// </summary>
        public static float WashTime = 10;
        /// <summary>
        /// At level 4 (factor 0.35), a purified smelt takes 5 × 0.35 = 1.75 minutes.
        /// </summary>
        public static float SmeltTime = 5;
    }

    [Serialized]
    public class WM_PurifiedCrushedIronOreItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Purified Crushed Iron Ore" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace"); } }
    }

    [Serialized]
    public class WM_PurifiedCrushedCopperOreItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Purified Crushed Copper Ore" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace"); } }
    }

    [Serialized]
    public class WM_PurifiedCrushedGoldOreItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr( "Purified Crushed Gold Ore" ); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Smelted on the blast furnace"); } }
    }
}
