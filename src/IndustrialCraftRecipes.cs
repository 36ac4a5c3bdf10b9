/*
 * Builds a longer ore route from raw copper, iron and gold ore to ingots, the two machines that
 * route needs, and a concrete recipe that uses its leftovers. Each recipe class does all its work
 * in its constructor. It fills Products and Ingredients and sets CraftMinutes from a base time
 * tied to WM_BasicOreRecyclingSkill and a speed talent. It then names itself through Initialize
 * and registers on one crafting table type with CraftingComponent.AddRecipe. Ore is crushed in the
 * macerator, washed into purified ore, small dust piles and stone dust, and then smelted in the
 * blast furnace. RequiresSkill levels from 1 to 5 gate each step.
 */
namespace IndustrialCraft
{
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.World.Blocks;
    using IndustrialCraft.skills;

     /// <summary>
     /// Level 5 smelt of gold dust into ingots. At base amounts one ingot takes 5 dust, and each
     /// dust takes 45 small piles from WM_GoldDustRecipe, so 225 piles in all. At 2 piles per gold
     /// wash, that is about 113 washes.
     /// </summary>
     [RequiresSkill(typeof(WM_BasicOreRecyclingSkill), 5)]
    public class WM_GoldIngotDRecipe : Recipe
    {
        /// <summary>
        /// Products, Ingredients and CraftMinutes are all assigned before Initialize and AddRecipe,
        /// so the recipe is complete by the time it is named and placed on a table. Every other
        /// recipe class here keeps the same order.
        /// </summary>
        public WM_GoldIngotDRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<GoldIngotItem>(1)
            };
            // Passing the skill type and WM_BasicOreRecyclingSkill.MultiplicativeStrategy makes
            // the 5 a base amount that can change with the crafter's skill level. The product
            // count of 1 has no strategy and stays fixed.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_GoldDustItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // The base minutes come from the shared WM_Dust.SmeltTime, so changing it moves both
            // dust smelts in this file, gold and iron, at once.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_GoldIngotDRecipe), Item.Get<GoldIngotItem>().UILink(), WM_Dust.SmeltTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            // The recipe's own type appears both here and as the first argument of
            // CreateCraftTimeValue, so a copied recipe must update both typeof references.
            this.Initialize(Localizer.DoStr("Smelt Dust Gold"), typeof(WM_GoldIngotDRecipe));

            // The recipe is offered only at the table type given here; moving it to another
            // station means changing this type.
            CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);
        }
    }
    /// <summary>
    /// Level 4 smelt for purified iron: 10 purified crushed iron ore give one ingot.
    /// </summary>
    [RequiresSkill (typeof(WM_BasicOreRecyclingSkill), 4 )]
    public class WM_IronIngotPRecipe : Recipe
    {
        public WM_IronIngotPRecipe()
        {
            // The 0.2f tailings is a fractional product, so five crafts at base amounts yield one
            // whole tailings. WM_ConcreteRecipe asks for 5 tailings, which is 25 purified smelts.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<IronIngotItem>(1),
				new CraftingElement<TailingsItem>(0.2f),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_PurifiedCrushedIronOreItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // PurifiedCrushedOre.SmeltTime is shared with the copper smelt below, while the dust
            // smelts use WM_Dust.SmeltTime instead.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_IronIngotPRecipe), Item.Get<IronIngotItem>().UILink(), PurifiedCrushedOre.SmeltTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smelt Purified Iron"), typeof(WM_IronIngotPRecipe));
			CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);
        }
    }
    /// <summary>
    /// Copper counterpart of WM_IronIngotPRecipe with the same amounts, level and time constant.
    /// Traced back at base amounts, one ingot is 10 washes, which is 50 crushed ore, or 125 copper
    /// ore. That route also yields 20 small copper piles and 10 stone dust on the side.
    /// </summary>
    [RequiresSkill (typeof(WM_BasicOreRecyclingSkill), 4 )]
    public class WM_CopperIngotPRecipe : Recipe
    {
        public WM_CopperIngotPRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<CopperIngotItem>(1),
				new CraftingElement<TailingsItem>(0.2f),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_PurifiedCrushedCopperOreItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_CopperIngotPRecipe), Item.Get<CopperIngotItem>().UILink(), PurifiedCrushedOre.SmeltTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smelt Purified Copper"), typeof(WM_CopperIngotPRecipe));
			CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);
        }
    }
    /// <summary>
    /// Level 5 iron dust smelt with the same amounts as the gold one. It gives no tailings, so dust
    /// smelting adds nothing toward concrete.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 5 )]
    public class WM_IronIngotDRecipe : Recipe
    {
        public WM_IronIngotDRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<IronIngotItem>(1)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_IronDustItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_IronIngotDRecipe), Item.Get<IronIngotItem>().UILink(), WM_Dust.SmeltTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smelt Dust Iron"), typeof(WM_IronIngotDRecipe));

            CraftingComponent.AddRecipe(typeof(BlastFurnaceObject), this);
        }
    }
    /// <summary>
    /// Level 2 macerator step for copper. 5 ore give 2 crushed ore, so each crushed ore costs 2.5
    /// ore at base amounts. Its base time is the literal 5 rather than a shared constant.
    /// </summary>
    [RequiresSkill (typeof(WM_BasicOreRecyclingSkill), 2 )]
    public class WM_CrushedCopperOreRecipe : Recipe
    {
        public WM_CrushedCopperOreRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedCopperOreItem>(2),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<CopperOreItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_CrushedCopperOreRecipe), Item.Get<WM_CrushedCopperOreItem>().UILink(), 5, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smash Copper Ore"), typeof(WM_CrushedCopperOreRecipe));

            // Registered on WM_MaceratorObject, the station built by WM_MaceratorRecipe, so this
            // step needs a macerator.
            CraftingComponent.AddRecipe(typeof(WM_MaceratorObject), this);
        }
    }
    /// <summary>
    /// Gold crushing needs level 3, one above copper and two above iron, with the same 5-to-2
    /// ratio.
    /// </summary>
    [RequiresSkill (typeof(WM_BasicOreRecyclingSkill), 3 )]
    public class WM_CrushedGoldOreRecipe : Recipe
    {
        public WM_CrushedGoldOreRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedGoldOreItem>(2),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GoldOreItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_CrushedGoldOreRecipe), Item.Get<WM_CrushedGoldOreItem>().UILink(), 5, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smash Gold Ore"), typeof(WM_CrushedGoldOreRecipe));

            CraftingComponent.AddRecipe(typeof(WM_MaceratorObject), this);
        }
    }
    /// <summary>
    /// Level 4 concrete made from recycling byproducts. At base amounts, one concrete takes 30
    /// stone dust (30 washes at 1 each), 10 sand and 5 tailings (25 purified smelts at 0.2 each).
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 4 )]
    public class WM_ConcreteRecipe : Recipe
    {
        public WM_ConcreteRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<ConcreteItem>(1)
            };
            // All three base amounts, 30, 10 and 5, go through the same skill strategy, so they
            // can scale together with the crafter's level.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_StoneDustItem>(typeof(WM_BasicOreRecyclingSkill), 30, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<SandItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
				new CraftingElement<TailingsItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_ConcreteRecipe), Item.Get<ConcreteItem>().UILink(), 25, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Concrete"), typeof(WM_ConcreteRecipe));

            CraftingComponent.AddRecipe(typeof(CementKilnObject), this);
        }
    }
    /// <summary>
    /// Level 2 recipe for the washing machine on which the three wash recipes below register. It
    /// takes the macerator's motors, hulls and circuits plus 15 iron plates and 10 steel pipes.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 2 )]
    public class WM_OreWashingMachineRecipe : Recipe
    {
        public WM_OreWashingMachineRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_OreWashingMachineItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(typeof(WM_BasicOreRecyclingSkill), 15, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<SteelPipeItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<ElectricMotorItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<WM_BasicMachineHullItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<WM_ElectronicCircuitItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
            };
            // A base of 160 minutes is the longest time in this file, against 150 for the
            // macerator.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_OreWashingMachineRecipe), Item.Get<WM_OreWashingMachineItem>().UILink(), 160, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Ore Washing Machine"), typeof(WM_OreWashingMachineRecipe));

            CraftingComponent.AddRecipe(typeof(ElectricMachinistTableObject), this);
        }
    }
    /// <summary>
    /// Level 5 stamping press recipe that packs 45 small gold dust piles into one gold dust, the
    /// input of WM_GoldIngotDRecipe. Its base time of 0.5 minutes is the shortest here.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 5 )]
    public class WM_GoldDustRecipe : Recipe
    {
        public WM_GoldDustRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_GoldDustItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_SmallPileOfGoldDustItem>(typeof(WM_BasicOreRecyclingSkill), 45, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_GoldDustRecipe), Item.Get<WM_GoldDustItem>().UILink(), 0.5f, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Compress Gold"), typeof(WM_GoldDustRecipe));

            CraftingComponent.AddRecipe(typeof(ElectricStampingPressObject), this);
        }
    }
    /// <summary>
    /// Same compression for copper: 45 small piles give 1 copper dust.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 5 )]
    public class WM_CopperDustRecipe : Recipe
    {
        public WM_CopperDustRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_CopperDustItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_SmallPileOfCopperDustItem>(typeof(WM_BasicOreRecyclingSkill), 45, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_CopperDustRecipe), Item.Get<WM_CopperDustItem>().UILink(), 0.5f, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Compress Copper"), typeof(WM_CopperDustRecipe));

            CraftingComponent.AddRecipe(typeof(ElectricStampingPressObject), this);
        }
    }
    /// <summary>
    /// Iron compression with the same numbers; its output feeds WM_IronIngotDRecipe at 5 dust per
    /// ingot.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 5 )]
    public class WM_IronDustRecipe : Recipe
    {
        public WM_IronDustRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_IronDustItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_SmallPileOfIronDustItem>(typeof(WM_BasicOreRecyclingSkill), 45, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_IronDustRecipe), Item.Get<WM_IronDustItem>().UILink(), 0.5f, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Compress Iron"), typeof(WM_IronDustRecipe));

            CraftingComponent.AddRecipe(typeof(ElectricStampingPressObject), this);
        }
    }
    /// <summary>
    /// Level 2 copper wash: one craft turns 5 crushed ore into 1 purified ore, 2 small dust piles
    /// and 1 stone dust. Each wash therefore also feeds the compress and concrete recipes.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 2 )]
    public class WM_PurifiedCrushedCopperOreRecipe : Recipe
    {
        public WM_PurifiedCrushedCopperOreRecipe()
        {
            // Product counts carry no skill strategy, so only the 5 crushed ore input can change
            // with skill. If the strategy lowers that input, the yield per ore rises.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_PurifiedCrushedCopperOreItem>(1),
                new CraftingElement<WM_SmallPileOfCopperDustItem>(2),
                new CraftingElement<WM_StoneDustItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedCopperOreItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            // PurifiedCrushedOre.WashTime is shared by all three wash recipes, so one change
            // retimes them all.
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_PurifiedCrushedCopperOreRecipe), Item.Get<WM_PurifiedCrushedCopperOreItem>().UILink(), PurifiedCrushedOre.WashTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Wash Copper Ore"), typeof(WM_PurifiedCrushedCopperOreRecipe));

            CraftingComponent.AddRecipe(typeof(WM_OreWashingMachineObject), this);
        }
    }
    /// <summary>
    /// Gold wash at level 3, with the same ratios as copper and iron. Its small piles are what
    /// WM_GoldDustRecipe consumes.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 3 )]
    public class WM_PurifiedCrushedGoldOreRecipe : Recipe
    {
        public WM_PurifiedCrushedGoldOreRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_PurifiedCrushedGoldOreItem>(1),
                new CraftingElement<WM_SmallPileOfGoldDustItem>(2),
                new CraftingElement<WM_StoneDustItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedGoldOreItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_PurifiedCrushedGoldOreRecipe), Item.Get<WM_PurifiedCrushedGoldOreItem>().UILink(), PurifiedCrushedOre.WashTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Wash Gold Ore"), typeof(WM_PurifiedCrushedGoldOreRecipe));

            CraftingComponent.AddRecipe(typeof(WM_OreWashingMachineObject), this);
        }
    }
    /// <summary>
    /// Iron wash at level 2; its purified ore feeds WM_IronIngotPRecipe and its piles feed
    /// WM_IronDustRecipe.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 2 )]
    public class WM_PurifiedCrushedIronOreRecipe : Recipe
    {
        public WM_PurifiedCrushedIronOreRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_PurifiedCrushedIronOreItem>(1),
                new CraftingElement<WM_SmallPileOfIronDustItem>(2),
                new CraftingElement<WM_StoneDustItem>(1),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedIronOreItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_PurifiedCrushedIronOreRecipe), Item.Get<WM_PurifiedCrushedIronOreItem>().UILink(), PurifiedCrushedOre.WashTime, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Wash Iron Ore"), typeof(WM_PurifiedCrushedIronOreRecipe));

            CraftingComponent.AddRecipe(typeof(WM_OreWashingMachineObject), this);
        }
    }
    /// <summary>
    /// Level 1 recipe for the macerator, the first machine in the route. At base amounts it takes
    /// 10 electric motors, 5 hulls and 5 circuits, with a base time of 150 minutes at
    /// ElectricMachinistTableObject.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 1 )]
    public class WM_MaceratorRecipe : Recipe
    {
        public WM_MaceratorRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_MaceratorItem>(1)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ElectricMotorItem>(typeof(WM_BasicOreRecyclingSkill), 10, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<WM_BasicMachineHullItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
                new CraftingElement<WM_ElectronicCircuitItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy),
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_MaceratorRecipe), Item.Get<WM_MaceratorItem>().UILink(), 150, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Macerator"), typeof(WM_MaceratorRecipe));

            CraftingComponent.AddRecipe(typeof(ElectricMachinistTableObject), this);
        }
    }
    /// <summary>
    /// Level 1 iron crushing: 5 iron ore give 2 crushed iron ore. It is the only crushing step open
    /// at the lowest level.
    /// </summary>
    [RequiresSkill( typeof(WM_BasicOreRecyclingSkill), 1 )]
    public class WM_CrushedIronOreRecipe : Recipe
    {
        public WM_CrushedIronOreRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WM_CrushedIronOreItem>(2),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronOreItem>(typeof(WM_BasicOreRecyclingSkill), 5, WM_BasicOreRecyclingSkill.MultiplicativeStrategy)
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(WM_CrushedIronOreRecipe), Item.Get<WM_CrushedIronOreItem>().UILink(), 5, typeof(WM_BasicOreRecyclingSkill), typeof(WM_BasicOreRecyclingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Smash Iron Ore"), typeof(WM_CrushedIronOreRecipe));

            CraftingComponent.AddRecipe(typeof(WM_MaceratorObject), this);
        }
    }
}
