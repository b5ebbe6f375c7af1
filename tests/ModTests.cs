// Each job through the example's own path, as the server joins the mod.
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Xunit;

/// <summary>
/// Each test runs the same Server calls as Main. CraftingComponent's table map and WorldObject's
/// occupancy map are static, so they are shared by all tests in the process.
/// </summary>
public class ModTests
{
    [Fact]
    public void LoadListsTheEightRecipesAtTheCarpentryTable()
    {
        Server.LoadRecipes();
        var families = CraftingComponent.RecipesFor(typeof(CarpentryTableObject));
        // Counting distinct family types keeps the count at 8 even if a family is listed more than
        // once.
        Assert.Equal(8, families.Select(f => f.GetType()).Distinct().Count());

        var screen = families.OfType<PaperScreen02Recipe>().Single();
        var skill = typeof(PaperScreen02Recipe).GetCustomAttribute<RequiresSkillAttribute>();
        Assert.Equal((typeof(PaperMillingSkill), 5), (skill.SkillType, skill.Level));
        var ingredients = screen.Recipes.Single().Ingredients;
        foreach (var fixedItem in new[] { typeof(NailItem), typeof(RedwoodLogItem) })
        {
            var ingredient = ingredients.Single(i => i.Item == fixedItem);
            // Nails and redwood logs take a fixed 40, with no skill.
            Assert.Equal((40f, null), (ingredient.Quantity, ingredient.Skill));
        }
        // The lumber is given by tag and scales with PaperMillingSkill.
        Assert.Equal(typeof(PaperMillingSkill), ingredients.Single(i => i.Tag == "Lumber").Skill);
        // The base figure is 300, since nothing scales it by skill.
        Assert.Equal(300, screen.LaborInCalories.BaseValue);
    }

    [Fact]
    public void PlacingGivesEachObjectItsComponentsFuelHousingAndCells()
    {
        // Every item places an object that names that same item type back.
        foreach (var item in Server.Items())
            Assert.Equal(item, ((IRepresentsItem)Server.Place(item)).RepresentedItemType);

        var lamp = Server.Place(typeof(PaperLamp06Item));
        Assert.Equal(2, lamp.GetComponent<FuelSupplyComponent>().SlotCount);
        Assert.Equal(new[] { "Fat" }, lamp.GetComponent<FuelSupplyComponent>().FuelTags);
        Assert.Equal(1f, lamp.GetComponent<FuelConsumptionComponent>().BurnRate);
        Assert.Equal(PaperLamp06Item.HousingVal, lamp.GetComponent<HousingComponent>().HousingVal);
        // The lamp's type declared no cells, so Occupancy is an empty list.
        Assert.Empty(lamp.Occupancy);

        var screen = Server.Place(typeof(PaperScreen01Item));
        // Six different offsets, counted without duplicates.
        Assert.Equal(6, screen.Occupancy.Select(o => o.Offset).Distinct().Count());
        Assert.NotNull(screen.GetComponent<SolidGroundComponent>());
        // No RequireComponent names the fuel components, so GetComponent finds none.
        Assert.Null(screen.GetComponent<FuelSupplyComponent>());
        Assert.Null(screen.GetComponent<FuelConsumptionComponent>());
        Assert.Equal(PaperScreen01Item.HousingVal, screen.GetComponent<HousingComponent>().HousingVal);
    }

    [Fact]
    public void ReadingAnItemGivesItsNamePageHousingAndFuelTooltip()
    {
        var lamp = Server.Read(typeof(PaperLamp01Item));
        Assert.Equal("Simple Spherical Paper Lamp", lamp.DisplayName);
        Assert.Equal(("Housing Objects", "Lights"), (lamp.Ecopedia.Page, lamp.Ecopedia.SubPage));
        Assert.Equal(new[] { PaperLamp01Item.HousingVal }, lamp.Housing);
        // The one Tooltip property's value, read through its ToString.
        Assert.Equal(new[] { "Consumes: 1w of Heat power from fuel" }, lamp.Tooltips);

        // An item with no Tooltip properties gives an empty array, not null.
        Assert.Empty(Server.Read(typeof(PaperScreen02Item)).Tooltips);
    }
}
