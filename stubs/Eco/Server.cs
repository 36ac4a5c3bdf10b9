// Stand-in for the game server: what it does when it loads a mod.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.Items;

namespace Eco.Server
{
    public static class ModLoader
    {
        /// <summary>
        /// Creates and initializes the mod's server plugins, then creates one instance of each of its
        /// recipe types, whose constructors register them on their tables.
        /// </summary>
        public static IReadOnlyList<IServerPlugin> Start(Assembly mod)
        {
            var types = mod.GetTypes().Where(t => t.IsClass && !t.IsAbstract).ToList();
            var plugins = types.Where(t => typeof(IServerPlugin).IsAssignableFrom(t)).Select(t => (IServerPlugin)Activator.CreateInstance(t)).ToList();
            foreach (var plugin in plugins.OfType<IInitializablePlugin>()) plugin.Initialize(new TimedTask());
            foreach (var recipeType in types.Where(t => typeof(Recipe).IsAssignableFrom(t))) Activator.CreateInstance(recipeType);
            return plugins;
        }
    }
}
