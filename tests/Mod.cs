using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Eco.Core.Plugins.Interfaces;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Server;
using IndustrialCraft;
using IndustrialCraft.skills;
using Xunit;

namespace IndustrialCraft.Tests
{
    /// <summary>
    /// The mod started once, as the server starts it; its registries are static like the server's.
    /// </summary>
    public static class Mod
    {
        public static readonly IReadOnlyList<IServerPlugin> Plugins;
        private static int users;

        static Mod() { Plugins = ModLoader.Start(typeof(ModInit).Assembly); }

        public static User NewUser()
        {
            return UserManager.Login("player" + Interlocked.Increment(ref users));
        }

        /// <summary>
        /// A user who read the Basic Ore Recycling book and reached the level.
        /// </summary>
        public static User Recycler(int level)
        {
            var user = NewUser();
            Item.Get<WM_BasicOreRecyclingSkillBook>().Read(user);
            user.Skillset.GetSkill(typeof(WM_BasicOreRecyclingSkill)).Level = level;
            return user;
        }

        public static TRecipe RecipeOn<TRecipe>(Type table) where TRecipe : Recipe
        {
            return Assert.Single(CraftingComponent.RecipesOn(table).OfType<TRecipe>());
        }

        public static int RecyclingLevel(Type recipeType)
        {
            var requires = recipeType.GetCustomAttribute<RequiresSkillAttribute>();
            Assert.Equal(typeof(WM_BasicOreRecyclingSkill), requires.SkillType);
            return requires.Level;
        }

        /// <summary>
        /// The elements as "quantity ItemType" for the user, joined by ", ".
        /// </summary>
        public static string Describe(IEnumerable<CraftingElement> elements, User user)
        {
            return string.Join(", ", elements.Select(e => string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1}", e.Quantity.GetCurrentValue(user), e.ItemType.Name)));
        }

        public static float Minutes(Recipe recipe, User user) { return recipe.CraftMinutes.GetCurrentValue(user); }
    }
}
