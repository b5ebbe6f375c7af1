// A stand-in for the game server's crafting types: not the server. It keeps each recipe family that
// the mod builds and the table it is added to, with the base figures, skills and talents as given;
// it scales nothing by skill or talent.
using System;
using System.Collections.Generic;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public abstract class RecipeFamily
    {
        public LocString DisplayName { get; private set; }
        public List<Recipe> Recipes { get; set; }
        public float ExperienceOnCraft { get; set; }
        public DynamicValue LaborInCalories { get; set; }
        public DynamicValue CraftMinutes { get; set; }

        public void Initialize(LocString displayName, Type familyType) { this.DisplayName = displayName; }

        protected static DynamicValue CreateLaborInCaloriesValue(float calories, Type skill, Type familyType, LocString link) =>
            new DynamicValue(calories, skill);

        protected static DynamicValue CreateCraftTimeValue(Type familyType, LocString link, float minutes, Type skill, params Type[] talents) =>
            new DynamicValue(minutes, skill, talents);
    }

    public class Recipe
    {
        public Recipe(string name, LocString displayName, IngredientElement[] ingredients, CraftingElement[] products)
        {
            this.Name = name;
            this.Ingredients = ingredients;
            this.Products = products;
        }
        public string Name { get; }
        public IngredientElement[] Ingredients { get; }
        public CraftingElement[] Products { get; }
    }

    /// <summary>An item type or a tag, the amount, and the skill and talent it scales with, if any.</summary>
    public class IngredientElement
    {
        public IngredientElement(Type item, float quantity, Type skill = null, Type talent = null, bool nonCacheable = false)
        {
            this.Item = item;
            this.Quantity = quantity;
            this.Skill = skill;
            this.Talent = talent;
            this.NonCacheable = nonCacheable;
        }
        public IngredientElement(string tag, float quantity, Type skill, Type talent) : this((Type)null, quantity, skill, talent)
        {
            this.Tag = tag;
        }
        public Type Item { get; }
        public string Tag { get; }
        public float Quantity { get; }
        public Type Skill { get; }
        public Type Talent { get; }
        public bool NonCacheable { get; }
    }

    public abstract class CraftingElement
    {
        protected CraftingElement(Type item, float quantity)
        {
            this.Item = item;
            this.Quantity = quantity;
        }
        public Type Item { get; }
        public float Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(float quantity) : base(typeof(T), quantity) { }
    }
}

namespace Eco.Gameplay.DynamicValues
{
    /// <summary>A base figure with the skill and talents the server would scale it by.</summary>
    public class DynamicValue
    {
        public DynamicValue(float baseValue, Type skill, params Type[] talents)
        {
            this.BaseValue = baseValue;
            this.Skill = skill;
            this.Talents = talents;
        }
        public float BaseValue { get; }
        public Type Skill { get; }
        public Type[] Talents { get; }
    }
}

namespace Eco.Gameplay.Skills
{
    public class Skill { }

    public class Talent { }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }
        public Type SkillType { get; }
        public int Level { get; }
    }
}

namespace Eco.Gameplay.Components
{
    public static class CraftingComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> familiesByTable = new();

        public static void AddRecipe(Type tableType, RecipeFamily family)
        {
            if (!familiesByTable.TryGetValue(tableType, out var families))
                familiesByTable[tableType] = families = new List<RecipeFamily>();
            families.Add(family);
        }

        public static IReadOnlyList<RecipeFamily> RecipesFor(Type tableType) =>
            familiesByTable.TryGetValue(tableType, out var families) ? families : new List<RecipeFamily>();
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    public static class UILinkExtensions
    {
        /// <summary>A link to the family in the player's interface; here, its display name.</summary>
        public static LocString UILink(this RecipeFamily family) => family.DisplayName;
    }
}
