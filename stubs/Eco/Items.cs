// Stand-in for the game server's API: items, recipes, crafting tables and the objects items place.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    /// <summary>
    /// This stub drops the weight, whereas Eco's attribute keeps it as the item's weight.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight) { }
    }

    public abstract class Item
    {
        private static readonly ConcurrentDictionary<Type, Item> Instances = new ConcurrentDictionary<Type, Item>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }
        public virtual LocString DisplayDescription { get { return Localizer.DoStr(string.Empty); } }

        /// <summary>
        /// The one instance of each item type, made on first use.
        /// </summary>
        public static T Get<T>() where T : Item { return (T)Get(typeof(T)); }
        public static Item Get(Type itemType) { return Instances.GetOrAdd(itemType, t => (Item)Activator.CreateInstance(t)); }
    }

    /// <summary>
    /// An item placed in the world as TObject.
    /// </summary>
    public abstract class WorldObjectItem<TObject> : Item where TObject : WorldObject { }

    /// <summary>
    /// Reading a book teaches its skill.
    /// </summary>
    public abstract class SkillBook : Item
    {
        public abstract Type SkillType { get; }
        public void Read(User user) { user.Skillset.LearnSkill(this.SkillType); }
    }

    public abstract class SkillBook<TSkill, TScroll> : SkillBook where TSkill : Skill where TScroll : Item
    {
        public override Type SkillType { get { return typeof(TSkill); } }
    }

    public abstract class SkillScroll<TSkill, TBook> : Item where TSkill : Skill where TBook : Item { }

    public abstract class CraftingElement
    {
        protected CraftingElement(Type itemType, IDynamicValue quantity)
        {
            this.ItemType = itemType;
            this.Quantity = quantity;
        }

        public Type ItemType { get; }
        public Item Item { get { return Item.Get(this.ItemType); } }
        public IDynamicValue Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(float quantity) : base(typeof(T), new ConstantValue(quantity)) { }
        public CraftingElement(Type skillType, float quantity, ModificationStrategy strategy) : base(typeof(T), new SkillModifiedValue(quantity, skillType, strategy)) { }
    }

    public abstract class Recipe
    {
        public CraftingElement[] Products { get; set; }
        public CraftingElement[] Ingredients { get; set; }
        public IDynamicValue CraftMinutes { get; set; }
        public LocString DisplayName { get; private set; }

        public void Initialize(LocString displayName, Type recipeType) { this.DisplayName = displayName; }

        /// <summary>
        /// The minutes through the skill's own MultiStrategy, times each listed talent the user holds.
        /// </summary>
        public static IDynamicValue CreateCraftTimeValue(Type beneficiary, LocString title, float minutes, Type skillType, params Type[] talentTypes)
        {
            return new SkillModifiedValue(minutes, skillType, ((Skill)Item.Get(skillType)).MultiStrategy, talentTypes);
        }
    }
}

namespace Eco.Gameplay.Objects
{
    public abstract class WorldObject
    {
        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }
    }
}

namespace Eco.Gameplay.Components
{
    using Eco.Gameplay.Items;

    /// <summary>
    /// The recipes of each crafting table type, in the order added.
    /// </summary>
    public static class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> Recipes = new Dictionary<Type, List<Recipe>>();

        public static void AddRecipe(Type tableObjectType, Recipe recipe)
        {
            lock (Recipes)
            {
                if (!Recipes.TryGetValue(tableObjectType, out var list)) Recipes[tableObjectType] = list = new List<Recipe>();
                list.Add(recipe);
            }
        }

        public static IReadOnlyList<Type> Tables { get { lock (Recipes) return Recipes.Keys.ToList(); } }

        public static IReadOnlyList<Recipe> RecipesOn(Type tableObjectType)
        {
            lock (Recipes) return Recipes.TryGetValue(tableObjectType, out var list) ? list.ToList() : new List<Recipe>();
        }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Gameplay.Items;

    public static class TextLinkExtensions
    {
        /// <summary>
        /// This stub returns only the display name, whereas Eco's UILink returns the name as a
        /// clickable link to the item.
        /// </summary>
        public static LocString UILink(this Item item) { return item.DisplayName; }
    }
}
