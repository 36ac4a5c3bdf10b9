// Plays the game server's part: starts the mod, logs users in and prints what players would see.
// Usage: dotnet run --project example -- [--level N] [--talent NAME] USER...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Core.Plugins.Interfaces;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Server;
using IndustrialCraft;
using IndustrialCraft.skills;

// Each flag takes the argument after it through ++i. Every other argument is a user name, so flags
// and names may come in any order, and level stays 0 unless it is given.
int level = 0;
string talent = null;
var names = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--level") level = int.Parse(args[++i]);
    else if (args[i] == "--talent") talent = args[++i];
    else names.Add(args[i]);
}
// With no user there is nobody to read the book or to measure recipe amounts for, so the run stops
// with exit code 1.
if (names.Count == 0)
{
    Console.Error.WriteLine("usage: example [--level N] [--talent NAME] USER...");
    return 1;
}

var mod = typeof(ModInit).Assembly;
var modTypes = mod.GetTypes().Where(t => t.IsClass && !t.IsAbstract).ToList();
// For each mod type that is a T, this yields the shared instance from Item.Get, which is the same
// object any other Item.Get caller receives.
IEnumerable<T> ModItems<T>() where T : Item => modTypes.Where(typeof(T).IsAssignableFrom).Select(t => (T)Item.Get(t));
string Name(Type itemType) => Item.Get(itemType).DisplayName.ToString();

Console.WriteLine("Plugins:");
// Start must run before everything below, because creating the recipes fills CraftingComponent for
// the table listing. A plugin that isn't an IModKitPlugin prints an empty status.
foreach (var plugin in ModLoader.Start(mod))
    Console.WriteLine($"  {plugin.GetType().Name}: status \"{(plugin as IModKitPlugin)?.GetStatus()}\"");

Console.WriteLine("Logins:");
User first = null;
foreach (var name in names)
{
    var user = UserManager.Login(name);
    // Only the first user reads the book, gets a level and takes a talent; the other users only
    // log in.
    first ??= user;
    Console.WriteLine($"  {user.Name}: " + string.Join(", ", user.Skillset.Skills.Select(s => $"{s.DisplayName} {s.Level}")));
}

var book = Item.Get<WM_BasicOreRecyclingSkillBook>();
// Read adds the skill at level 0, so the next line must come after it. Run before, GetSkill would
// find no skill to set; and a Read placed later would reset the level to 0.
book.Read(first);
first.Skillset.GetSkill(book.SkillType).Level = level;
Console.WriteLine($"{first.Name} reads {book.DisplayName}: " + string.Join(", ", first.Skillset.Skills.Select(s => $"{s.DisplayName} {s.Level}")));
if (talent != null)
{
    // Picks the first mod talent group whose display name starts with the given text, matched
    // case-sensitively.
    var group = ModItems<TalentGroup>().FirstOrDefault(g => g.DisplayName.ToString().StartsWith(talent));
    if (group == null) Console.WriteLine($"No talent group starts with \"{talent}\"");
    else if (first.TakeTalentGroup(group)) Console.WriteLine($"{first.Name} takes {group.DisplayName}: talents " + string.Join(", ", first.Talents.Select(t => t.GetType().Name)));
    else Console.WriteLine($"{group.DisplayName} is locked at {Name(group.OwningSkill)} level {level}: it opens at level {group.Level}");
}

string Requires(MemberInfo type)
{
    var requires = type.GetCustomAttribute<RequiresSkillAttribute>();
    return requires == null ? "nothing" : $"{Name(requires.SkillType)} {requires.Level}";
}

Console.WriteLine("Skill tree:");
foreach (var type in modTypes.Where(typeof(Skill).IsAssignableFrom))
{
    var skill = (Skill)Activator.CreateInstance(type);
    // A fresh instance, not the user's skill, is stepped through levels 0 to MaxLevel to read
    // RequiredPoint at each level. MaxLevel 5 gives six numbers.
    var points = Enumerable.Range(0, skill.MaxLevel + 1).Select(l => { skill.Level = l; return skill.RequiredPoint; }).ToList();
    Console.WriteLine($"  {skill.DisplayName}: requires {Requires(type)}, max level {skill.MaxLevel}, points at levels 0..{skill.MaxLevel}: {string.Join(" ", points)}");
}

Console.WriteLine("Talent groups:");
foreach (var group in ModItems<TalentGroup>())
    Console.WriteLine($"  {group.DisplayName}: {Name(group.OwningSkill)} level {group.Level}, talents "
        + string.Join(", ", group.Talents.Select(t => $"{t.Name} {((Talent)Activator.CreateInstance(t)).Value}")));

// Amounts are computed for the first user, so they follow the level set above. The format 0.###
// keeps up to three decimals, printing 18 or 2.25.
string Elements(CraftingElement[] elements) => string.Join(", ", elements.Select(e => $"{e.Quantity.GetCurrentValue(first):0.###} {e.Item.DisplayName}"));
Console.WriteLine($"Crafting tables, for {first.Name}:");
foreach (var table in CraftingComponent.Tables)
{
    // Tables also holds base-game tables. Only recipes from the mod's assembly are kept, and a
    // table left with none is skipped.
    var recipes = CraftingComponent.RecipesOn(table).Where(r => r.GetType().Assembly == mod).ToList();
    if (recipes.Count == 0) continue;
    Console.WriteLine($"  {((WorldObject)Activator.CreateInstance(table)).DisplayName}");
    foreach (var recipe in recipes)
    {
        var requires = recipe.GetType().GetCustomAttribute<RequiresSkillAttribute>();
        // A recipe without a RequiresSkill attribute counts as met. Otherwise the user must hold
        // the skill at that level or above.
        var met = requires == null || first.Skillset.HasSkill(requires.SkillType) && first.Skillset.GetLevel(requires.SkillType) >= requires.Level;
        Console.WriteLine($"    {recipe.DisplayName}: requires {Requires(recipe.GetType())} ({(met ? "met" : "not met")})");
        Console.WriteLine($"      ingredients: {Elements(recipe.Ingredients)}");
        Console.WriteLine($"      products: {Elements(recipe.Products)}");
        Console.WriteLine($"      minutes: {recipe.CraftMinutes.GetCurrentValue(first):0.###}");
    }
}

Console.WriteLine("Skill books:");
foreach (var skillBook in ModItems<SkillBook>())
    Console.WriteLine($"  {skillBook.DisplayName} teaches {Name(skillBook.SkillType)}");
return 0;
