/*
 * Checks the mod's recipes once the static Mod helper has started the mod. Each test fetches a
 * single recipe of a given type from one table and makes a fresh user who read the Basic Ore
 * Recycling book and is set to a level. It then compares that user's ingredients, products and
 * minutes with fixed strings. Mod.Describe prints the class name and up to three decimals, so a
 * class rename breaks these strings. In every case here, products stay at their base amounts while
 * ingredients and minutes shrink by the level's factor. Expected smelt and wash minutes are built
 * from the static fields of CrushedOre, PurifiedCrushedOre and WM_Dust, so retuning those fields
 * moves the expectations with them.
 */
using System;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Mods.TechTree;
using Xunit;

namespace IndustrialCraft.Tests
{
    /// <summary>
    /// Basic Ore Recycling scales ingredients and minutes by 1, 0.5, 0.45, 0.40, 0.35, 0.30 at levels 0 to 5.
    /// </summary>
    public class RecipeTests
    {
        /// <summary>
        /// Assert.Same shows that a single hull recipe instance sits on both machinist tables. At
        /// level 2 (0.45), 18 ingots and 11.25 minutes come from a base of 40 and 25.
        /// </summary>
        [Fact]
        public void MachineHullOnBothMachinistTablesAndCircuitOnTheElectronicsAssembly()
        {
            var hull = Mod.RecipeOn<WM_BasicMachineHullRecipe>(typeof(MachinistTableObject));
            Assert.Same(hull, Mod.RecipeOn<WM_BasicMachineHullRecipe>(typeof(ElectricMachinistTableObject)));
            var circuit = Mod.RecipeOn<WM_ElectronicCircuitRecipe>(typeof(ElectronicsAssemblyObject));
            var user = Mod.Recycler(2);
            Assert.Equal("18 IronIngotItem", Mod.Describe(hull.Ingredients, user));
            Assert.Equal("1 WM_BasicMachineHullItem", Mod.Describe(hull.Products, user));
            Assert.Equal(11.25f, Mod.Minutes(hull, user), 3);
            // This is a base of 10 circuits, 5 plates and 30 wiring, each times 0.45.
            Assert.Equal("4.5 CircuitItem, 2.25 IronPlateItem, 13.5 CopperWiringItem", Mod.Describe(circuit.Ingredients, user));
            Assert.Equal("1 WM_ElectronicCircuitItem", Mod.Describe(circuit.Products, user));
        }

        /// <summary>
        /// At level 4 (0.35), the macerator takes 10 motors, 5 hulls and 5 circuits in 150 minutes.
        /// The washer adds 15 plates and 10 pipes and takes 160 minutes, so 160 × 0.35 = 56.
        /// </summary>
        [Fact]
        public void MachinesOnTheElectricMachinistTableMakeTheItemsThatPlaceTheirTables()
        {
            var macerator = Mod.RecipeOn<WM_MaceratorRecipe>(typeof(ElectricMachinistTableObject));
            var washer = Mod.RecipeOn<WM_OreWashingMachineRecipe>(typeof(ElectricMachinistTableObject));
            var user = Mod.Recycler(4);
            Assert.Equal("3.5 ElectricMotorItem, 1.75 WM_BasicMachineHullItem, 1.75 WM_ElectronicCircuitItem", Mod.Describe(macerator.Ingredients, user));
            Assert.Equal("5.25 IronPlateItem, 3.5 SteelPipeItem, 3.5 ElectricMotorItem, 1.75 WM_BasicMachineHullItem, 1.75 WM_ElectronicCircuitItem", Mod.Describe(washer.Ingredients, user));
            Assert.Equal(52.5f, Mod.Minutes(macerator, user), 3);
            Assert.Equal(56f, Mod.Minutes(washer, user), 3);

            Assert.Equal("1 WM_MaceratorItem", Mod.Describe(macerator.Products, user));
            Assert.Equal("1 WM_OreWashingMachineItem", Mod.Describe(washer.Products, user));
            // The products must be the items that place the two machines, and those machines must
            // carry recipes; this ties the machine recipes to the crushing and washing steps.
            Assert.IsAssignableFrom<WorldObjectItem<WM_MaceratorObject>>(macerator.Products[0].Item);
            Assert.IsAssignableFrom<WorldObjectItem<WM_OreWashingMachineObject>>(washer.Products[0].Item);
            Assert.NotEmpty(CraftingComponent.RecipesOn(typeof(WM_MaceratorObject)));
            Assert.NotEmpty(CraftingComponent.RecipesOn(typeof(WM_OreWashingMachineObject)));
        }

        /// <summary>
        /// Every case is 5 ore and 5 minutes at its unlock level. Factors 0.5, 0.45 and 0.4 give
        /// 2.5, 2.25 and 2.
        /// </summary>
        [Fact]
        public void CrushingFiveOreMakesTwoCrushedOreOnTheMacerator()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_CrushedIronOreRecipe>(typeof(WM_MaceratorObject)), 1, "2.5 IronOreItem", "2 WM_CrushedIronOreItem", 2.5f),
                (Mod.RecipeOn<WM_CrushedCopperOreRecipe>(typeof(WM_MaceratorObject)), 2, "2.25 CopperOreItem", "2 WM_CrushedCopperOreItem", 2.25f),
                (Mod.RecipeOn<WM_CrushedGoldOreRecipe>(typeof(WM_MaceratorObject)), 3, "2 GoldOreItem", "2 WM_CrushedGoldOreItem", 2f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// Each case smelts 10 crushed ore, giving 5, 4.5 and 4 at levels 1 to 3. The minutes
        /// follow CrushedOre.SmeltTime, so 10 × 0.5 = 5 at level 1.
        /// </summary>
        [Fact]
        public void SmeltingTenCrushedOreMakesAnIngotAndHalfATailingsOnTheBlastFurnace()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_IronIngotRecipe>(typeof(BlastFurnaceObject)), 1, "5 WM_CrushedIronOreItem", "1 IronIngotItem, 0.5 TailingsItem", CrushedOre.SmeltTime * 0.5f),
                (Mod.RecipeOn<WM_CopperIngotRecipe>(typeof(BlastFurnaceObject)), 2, "4.5 WM_CrushedCopperOreItem", "1 CopperIngotItem, 0.5 TailingsItem", CrushedOre.SmeltTime * 0.45f),
                (Mod.RecipeOn<WM_GoldIngotRecipe>(typeof(BlastFurnaceObject)), 3, "4 WM_CrushedGoldOreItem", "1 GoldIngotItem, 0.5 TailingsItem", CrushedOre.SmeltTime * 0.4f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// Iron and copper both unlock at level 2, so both take 5 × 0.45 = 2.25. Gold, at level 3,
        /// takes 5 × 0.4 = 2.
        /// </summary>
        [Fact]
        public void WashingFiveCrushedOreOnTheOreWashingMachine()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_PurifiedCrushedIronOreRecipe>(typeof(WM_OreWashingMachineObject)), 2, "2.25 WM_CrushedIronOreItem",
                    "1 WM_PurifiedCrushedIronOreItem, 2 WM_SmallPileOfIronDustItem, 1 WM_StoneDustItem", PurifiedCrushedOre.WashTime * 0.45f),
                (Mod.RecipeOn<WM_PurifiedCrushedCopperOreRecipe>(typeof(WM_OreWashingMachineObject)), 2, "2.25 WM_CrushedCopperOreItem",
                    "1 WM_PurifiedCrushedCopperOreItem, 2 WM_SmallPileOfCopperDustItem, 1 WM_StoneDustItem", PurifiedCrushedOre.WashTime * 0.45f),
                (Mod.RecipeOn<WM_PurifiedCrushedGoldOreRecipe>(typeof(WM_OreWashingMachineObject)), 3, "2 WM_CrushedGoldOreItem",
                    "1 WM_PurifiedCrushedGoldOreItem, 2 WM_SmallPileOfGoldDustItem, 1 WM_StoneDustItem", PurifiedCrushedOre.WashTime * 0.4f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// At level 4, 10 purified ore × 0.35 = 3.5. The tailings drop to 0.2, against 0.5 for
        /// crushed ore.
        /// </summary>
        [Fact]
        public void SmeltingTenPurifiedOreMakesAnIngotAndAFifthOfATailings()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_IronIngotPRecipe>(typeof(BlastFurnaceObject)), 4, "3.5 WM_PurifiedCrushedIronOreItem", "1 IronIngotItem, 0.2 TailingsItem", PurifiedCrushedOre.SmeltTime * 0.35f),
                (Mod.RecipeOn<WM_CopperIngotPRecipe>(typeof(BlastFurnaceObject)), 4, "3.5 WM_PurifiedCrushedCopperOreItem", "1 CopperIngotItem, 0.2 TailingsItem", PurifiedCrushedOre.SmeltTime * 0.35f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// At level 5, 45 small piles × 0.3 = 13.5. The 0.15 minutes come from a base of 0.5.
        /// </summary>
        [Fact]
        public void CompressingFortyFiveSmallPilesMakesOneDustOnTheStampingPress()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_IronDustRecipe>(typeof(ElectricStampingPressObject)), 5, "13.5 WM_SmallPileOfIronDustItem", "1 WM_IronDustItem", 0.15f),
                (Mod.RecipeOn<WM_CopperDustRecipe>(typeof(ElectricStampingPressObject)), 5, "13.5 WM_SmallPileOfCopperDustItem", "1 WM_CopperDustItem", 0.15f),
                (Mod.RecipeOn<WM_GoldDustRecipe>(typeof(ElectricStampingPressObject)), 5, "13.5 WM_SmallPileOfGoldDustItem", "1 WM_GoldDustItem", 0.15f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// At level 5, 5 dust × 0.3 = 1.5, and WM_Dust.SmeltTime gives 5 × 0.3 = 1.5 minutes.
        /// </summary>
        [Fact]
        public void SmeltingFiveDustMakesAnIngot()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_IronIngotDRecipe>(typeof(BlastFurnaceObject)), 5, "1.5 WM_IronDustItem", "1 IronIngotItem", WM_Dust.SmeltTime * 0.3f),
                (Mod.RecipeOn<WM_GoldIngotDRecipe>(typeof(BlastFurnaceObject)), 5, "1.5 WM_GoldDustItem", "1 GoldIngotItem", WM_Dust.SmeltTime * 0.3f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// At level 4, the base 30 stone dust, 10 sand, 5 tailings and 25 minutes become 10.5, 3.5,
        /// 1.75 and 8.75.
        /// </summary>
        [Fact]
        public void ConcreteFromStoneDustSandAndTailingsOnTheCementKiln()
        {
            var cases = new (Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[]
            {
                (Mod.RecipeOn<WM_ConcreteRecipe>(typeof(CementKilnObject)), 4, "10.5 WM_StoneDustItem, 3.5 SandItem, 1.75 TailingsItem", "1 ConcreteItem", 8.75f),
            };
            AssertAtTheirLevels(cases);
        }

        /// <summary>
        /// Each recipe requires its level and, for a user at that level, gives the quantities and minutes.
        /// </summary>
        private static void AssertAtTheirLevels((Recipe Recipe, int Level, string Ingredients, string Products, float Minutes)[] cases)
        {
            foreach (var (recipe, level, ingredients, products, minutes) in cases)
            {
                // The case level must equal the recipe's required level, so each user is tested
                // exactly at the unlock level. RecyclingLevel also fails if the recipe requires a
                // different skill.
                Assert.Equal(level, Mod.RecyclingLevel(recipe.GetType()));
                // A new user per case keeps levels and talents from one case out of the next.
                var user = Mod.Recycler(level);
                Assert.Equal(ingredients, Mod.Describe(recipe.Ingredients, user));
                Assert.Equal(products, Mod.Describe(recipe.Products, user));
                // Both values are rounded to three decimals before comparing, which absorbs float
                // error in products such as 10f × 0.45f.
                Assert.Equal(minutes, Mod.Minutes(recipe, user), 3);
            }
        }
    }
}
