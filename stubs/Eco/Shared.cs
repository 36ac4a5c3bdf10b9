// Stand-in for the game server's API: localized text, serialization and the plugin interfaces.
using System;
using System.Collections.Generic;

namespace Eco.Shared.Localization
{
    public struct LocString
    {
        private readonly string text;
        public LocString(string text) { this.text = text; }
        public override string ToString() { return this.text ?? string.Empty; }
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) { return new LocString(text); }
    }
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute { }
}

namespace Eco.Core.Plugins.Interfaces
{
    using Eco.Core.Utils;

    public interface IModKitPlugin { string GetStatus(); }
    public interface IServerPlugin { }
    public interface IInitializablePlugin { void Initialize(TimedTask timer); }
}

namespace Eco.Core.Utils
{
    public class TimedTask { }

    /// <summary>
    /// Actions added from any thread; Invoke runs each of them in the order added.
    /// </summary>
    public class ThreadSafeAction<T>
    {
        private readonly List<Action<T>> actions = new List<Action<T>>();

        public void Add(Action<T> action) { lock (this.actions) this.actions.Add(action); }

        public void Invoke(T arg)
        {
            Action<T>[] current;
            lock (this.actions) current = this.actions.ToArray();
            foreach (var action in current) action(arg);
        }
    }
}
