/*
 * Registers the redwood screen's recipe at the carpentry table. It requires paper milling level 5,
 * one level above the simple screen and the lamps. The constructor builds one recipe, sets
 * experience, labor and time between two Initialize calls, and then adds the family to the table.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Localization;
    using Eco.World;
    using Eco.World.Blocks;

    [RequiresSkill(typeof(PaperMillingSkill), 5)]
    public class PaperScreen02Recipe : RecipeFamily
    {
        public PaperScreen02Recipe()
        {
            // Differs from the simple screen by using a copper bar in place of iron and adding 40
            // redwood logs. Like the 40 nails, the logs pass no skill, so those two counts stay
            // fixed while paper, copper, lumber and boards scale.
            this.Recipes = new List<Recipe> { new Recipe(
                  "RedWood Paper Screen",
                  Localizer.DoStr("RedWood Paper Screen"),
                  new IngredientElement[]
                  {
                      new IngredientElement(typeof(PaperItem), 120, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(CopperBarItem), 1, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(NailItem), 40, nonCacheable: true),
                      new IngredientElement("Lumber", 10, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(RedwoodLogItem), 40, nonCacheable: true),
                      new IngredientElement("WoodBoard", 5, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                  },
                  new CraftingElement[]
                  {
                      new CraftingElement<PaperScreen02Item>(1)
                  })
            };

            this.Initialize(Localizer.DoStr("RedWood Paper Screen"), typeof(PaperScreen02Recipe));

            this.ExperienceOnCraft = 3;

            // Base labor is 300 calories, the same as the simple screen, adjusted by paper
            // milling.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(PaperMillingSkill), typeof(PaperScreen02Recipe), this.UILink());
            // Base time is 4 minutes, cut by paper milling and by the focused and parallel speed
            // talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaperScreen02Recipe), this.UILink(), 4, typeof(PaperMillingSkill), typeof(PaperMillingFocusedSpeedTalent), typeof(PaperMillingParallelSpeedTalent));

            // Initialize is repeated with the same arguments, now after labor and craft time are
            // assigned.
            this.Initialize(Localizer.DoStr("RedWood Paper Screen"), typeof(PaperScreen02Recipe));

            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
