/*
 * Registers the simple screen's recipe at the carpentry table behind paper milling level 4. One
 * recipe yields one screen. Experience, labor and craft time are set between two Initialize calls,
 * and the family is then added to the table.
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

    [RequiresSkill(typeof(PaperMillingSkill), 4)]
    public class PaperScreen01Recipe : RecipeFamily
    {
        public PaperScreen01Recipe()
        {
            // Iron, paper, lumber and boards scale with paper milling and lavish resources, but
            // the 40 nails pass no skill and stay at 40. Lumber and WoodBoard are given as tag
            // names, so any item carrying that tag can fill them.
            this.Recipes = new List<Recipe> { new Recipe(
                  "Simple Paper Screen",
                  Localizer.DoStr("Simple Paper Screen"),
                  new IngredientElement[]
                  {
                      new IngredientElement(typeof(IronBarItem), 1, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(PaperItem), 120, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(NailItem), 40, nonCacheable: true),
                      new IngredientElement("Lumber", 10, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement("WoodBoard", 5, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                  },
                  new CraftingElement[]
                  {
                      new CraftingElement<PaperScreen01Item>(1)
                  })
            };

            this.Initialize(Localizer.DoStr("Simple Paper Screen"), typeof(PaperScreen01Recipe));

            this.ExperienceOnCraft = 3;

            // Base labor is 300 calories, three times the lamps' 100, adjusted by paper milling.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(PaperMillingSkill), typeof(PaperScreen01Recipe), this.UILink());
            // Base time is 4 minutes, reduced by paper milling and the two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaperScreen01Recipe), this.UILink(), 4, typeof(PaperMillingSkill), typeof(PaperMillingFocusedSpeedTalent), typeof(PaperMillingParallelSpeedTalent));

            // This second Initialize repeats the first call's arguments after labor and time are
            // assigned.
            this.Initialize(Localizer.DoStr("Simple Paper Screen"), typeof(PaperScreen01Recipe));

            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
