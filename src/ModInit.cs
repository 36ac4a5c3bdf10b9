/*
 * Gives WM_IndustrialCraftSkill to users as they log in. Initialize adds a handler to
 * UserManager.OnUserLoggedIn, and that handler runs on each later login. GetStatus reports an
 * empty status string.
 */
namespace IndustrialCraft
{
    using Eco.Core;
    using Eco.Core.Plugins;
    using Eco.Core.Plugins.Interfaces;
    using Eco.Core.Utils;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Pipes;
    using Eco.Gameplay.Pipes.Boilers;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Pipes.HeatPipes;
    using Eco.Gameplay.Pipes.Hydraulic;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Mining;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Minimap;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Simulation.Types;
    using Eco.Simulation.Time;
    using Eco.Simulation;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Shared.Networking;

    using Eco.Shared.Localization;

    public class ModInit : IModKitPlugin, IServerPlugin, IInitializablePlugin
    {
        public string GetStatus() { return string.Empty; }

        public void Initialize(TimedTask timer)
        {
            UserManager.OnUserLoggedIn.Add(u =>
            {
                // The HasSkill check means a user who already has the skill is not taught it again
                // on later logins.
                if(!u.Skillset.HasSkill(typeof(WM_IndustrialCraftSkill))) u.Skillset.LearnSkill(typeof(WM_IndustrialCraftSkill));
            });
        }
    }
}
