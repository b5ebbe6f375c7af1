// The start: plays the game server's part with the mod, as the server does when it loads it, and no
// more. It creates the mod's recipe families, places the object of each item and reads each item's
// class, all through the server's stand-in in stubs/, and prints what the mod handed it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

/// <summary>What the server shows of an item, read off its class.</summary>
public record ItemEntry(string DisplayName, string Description, EcopediaAttribute Ecopedia, string[] Tags,
    HousingValue[] Housing, string[] Tooltips);

/// <summary>
/// Holds the mod's assembly and the steps Main takes through it. RecipesFor only returns families
/// that were added through CraftingComponent.AddRecipe, so LoadRecipes runs before the carpentry
/// table is read.
/// </summary>
public static class Server
{
    /// <summary>
    /// Loaded by name when Server's static fields initialize. If the assembly can't be found,
    /// Assembly.Load throws and the first use of Server fails with a TypeInitializationException.
    /// </summary>
    public static readonly Assembly Mod = Assembly.Load("PaperFurniture");

    /// <summary>Creates one instance of each recipe family in the mod, as the server does at load.</summary>
    public static void LoadRecipes()
    {
        // Only concrete subclasses of RecipeFamily are built, in name order, and the instance is
        // not kept here. Each call constructs every family anew.
        foreach (var family in Mod.GetTypes().Where(t => t.IsSubclassOf(typeof(RecipeFamily)) && !t.IsAbstract).OrderBy(t => t.Name))
            Activator.CreateInstance(family);
    }

    /// <summary>
    /// Only types whose direct base is a closed WorldObjectItem&lt;T&gt; count, so a class one
    /// level further down is not matched. Name order keeps both of Main's listings in the same
    /// order.
    /// </summary>
    public static IEnumerable<Type> Items() => Mod.GetTypes()
        .Where(t => t.BaseType is { IsGenericType: true } b && b.GetGenericTypeDefinition() == typeof(WorldObjectItem<>))
        .OrderBy(t => t.Name);

    /// <summary>Places the object that the item names in its WorldObjectItem&lt;T&gt;.</summary>
    public static WorldObject Place(Type itemType) => WorldObject.Create(itemType.BaseType.GetGenericArguments()[0]);

    /// <summary>
    /// Builds the item with its parameterless constructor and reads every figure off that one
    /// instance. DisplayName is null where the class has no LocDisplayName.
    /// </summary>
    public static ItemEntry Read(Type itemType)
    {
        var item = Activator.CreateInstance(itemType);
        // Non-public and static properties are included, so a private or static tooltip property
        // is still found. Private properties of base classes are not returned.
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        var properties = itemType.GetProperties(all);
        // A static getter is called with a null target; an instance getter reads the item created
        // above.
        object ValueOf(PropertyInfo p) => p.GetValue(p.GetMethod.IsStatic ? null : item);
        // Tags: a value of 0 prints the tag alone, and Tag("X", 2) prints "X (2)". Housing:
        // HousingValue is a record, so Distinct merges equal values. Tooltips: sorted by Order,
        // and the sort is stable for equal orders.
        return new ItemEntry(
            itemType.GetCustomAttribute<LocDisplayNameAttribute>()?.Name,
            itemType.GetProperty("DisplayDescription").GetValue(item).ToString(),
            itemType.GetCustomAttribute<EcopediaAttribute>(),
            itemType.GetCustomAttributes<TagAttribute>().Select(t => t.Value == 0 ? t.Tag : $"{t.Tag} ({t.Value})").ToArray(),
            properties.Where(p => p.IsDefined(typeof(TooltipChildrenAttribute))).Select(ValueOf).OfType<HousingValue>().Distinct().ToArray(),
            properties.Select(p => (property: p, tooltip: p.GetCustomAttribute<TooltipAttribute>())).Where(p => p.tooltip != null)
                .OrderBy(p => p.tooltip.Order).Select(p => ValueOf(p.property).ToString()).ToArray());
    }

    /// <summary>
    /// Type names joined by ", "; an empty sequence gives an empty string.
    /// </summary>
    static string Names(IEnumerable<Type> types) => string.Join(", ", types.Select(t => t.Name));

    /// <summary>
    /// A value of 300 with PaperMillingSkill and no talents gives "300 calories with
    /// PaperMillingSkill"; talents follow the skill in the list.
    /// </summary>
    static string Scaled(DynamicValue value, string unit) => $"{value.BaseValue} {unit} with {Names(new[] { value.Skill }.Concat(value.Talents))}";

    static string Housing(HousingValue v) =>
        $"{v.Category} {v.Val}, room limit {v.TypeForRoomLimit}, diminishing return {v.DiminishingReturnPercent}";

    static void Main()
    {
        // Interpolated floats follow CurrentCulture, so this makes 0.5 print as "0.5" on every
        // machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        LoadRecipes();
        Console.WriteLine("Recipes at the carpentry table:");
        // Families come back in the order they were added.
        foreach (var family in CraftingComponent.RecipesFor(typeof(CarpentryTableObject)))
        {
            var skill = family.GetType().GetCustomAttribute<RequiresSkillAttribute>();
            // A family without RequiresSkill prints empty skill and level.
            Console.WriteLine($"- {family.DisplayName} ({family.GetType().Name}), needs {skill?.SkillType.Name} level {skill?.Level}");
            foreach (var recipe in family.Recipes)
            {
                Console.WriteLine($"  recipe \"{recipe.Name}\":");
                // An ingredient given by tag has a null Item, so it prints "tag X". A null Skill
                // marks a fixed amount, and a null Talent is dropped from the list.
                foreach (var i in recipe.Ingredients)
                    Console.WriteLine($"    takes {i.Item?.Name ?? $"tag {i.Tag}"} x{i.Quantity}, " +
                        (i.Skill == null ? "fixed, no skill" : $"scales with {Names(new[] { i.Skill, i.Talent }.Where(t => t != null))}"));
                foreach (var p in recipe.Products)
                    Console.WriteLine($"    makes {p.Item.Name} x{p.Quantity}");
            }
            Console.WriteLine($"  experience {family.ExperienceOnCraft}; labor {Scaled(family.LaborInCalories, "calories")}; craft time {Scaled(family.CraftMinutes, "minutes")}");
        }

        Console.WriteLine("\nPlaced objects:");
        foreach (var itemType in Items())
        {
            // The first instance runs the object type's static constructor, which is where
            // AddOccupancy can fill the per-type cell map that Occupancy reads.
            var placed = Place(itemType);
            // An object that isn't an IRepresentsItem prints an empty name.
            Console.WriteLine($"- {itemType.Name} placed {placed.GetType().Name} \"{placed.DisplayName}\", " +
                $"which represents {(placed as IRepresentsItem)?.RepresentedItemType.Name}");
            Console.WriteLine($"  components: {Names(placed.Components.Select(c => c.GetType()))}");
            // Burn rate prints empty where there is no FuelConsumptionComponent.
            if (placed.GetComponent<FuelSupplyComponent>() is { } fuel)
                Console.WriteLine($"  fuel: {fuel.SlotCount} slots for {string.Join(", ", fuel.FuelTags)}; " +
                    $"burn rate {placed.GetComponent<FuelConsumptionComponent>()?.BurnRate}");
            if (placed.GetComponent<HousingComponent>() is { } housing)
                Console.WriteLine($"  housing: {Housing(housing.HousingVal)}");
            // Each offset prints as "(x, y, z)", separated by spaces.
            if (placed.Occupancy.Count > 0)
                Console.WriteLine($"  occupies: {string.Join(" ", placed.Occupancy.Select(o => o.Offset))}");
        }

        Console.WriteLine("\nItems:");
        foreach (var itemType in Items())
        {
            var entry = Read(itemType);
            // Line1 is 0 where the item gave none; otherwise it prints by enum name.
            var page = entry.Ecopedia;
            Console.WriteLine($"- {entry.DisplayName} ({itemType.Name}): {entry.Description}");
            Console.WriteLine($"  ecopedia: {page.Page} / {page.SubPage}" + (page.CreateAsSubPage ? ", as a sub-page" : "") +
                (page.Line1 != 0 ? $", line1 {page.Line1}" : ""));
            Console.WriteLine($"  tags: {string.Join(", ", entry.Tags)}");
            foreach (var value in entry.Housing)
                Console.WriteLine($"  housing: {Housing(value)}");
            foreach (var tooltip in entry.Tooltips)
                Console.WriteLine($"  tooltip: {tooltip}");
        }
    }
}
