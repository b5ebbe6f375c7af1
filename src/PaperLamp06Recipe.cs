/*
 * Registers the marine lamp's crafting recipe at the carpentry table and requires paper milling
 * level 4. The constructor builds one recipe and initializes the family. It then sets experience,
 * labor and craft time, initializes again and adds itself to the table.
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
    public class PaperLamp06Recipe : RecipeFamily
    {
        public PaperLamp06Recipe()
        {
            // Matches the purple lamp's list except that 12 clams replace the huckleberries. All
            // five amounts are tied to paper milling and the lavish resources talent.
            this.Recipes = new List<Recipe> { new Recipe(
                  "Marine Spherical Paper Lamp",
                  Localizer.DoStr("Marine Spherical Paper Lamp"),
                  new IngredientElement[]
                  {
                      new IngredientElement(typeof(IronBarItem), 3, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(PaperItem), 25, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(TallowItem), 2, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(ClamItem), 12, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(UrchinItem), 8, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                  },
                  new CraftingElement[]
                  {
                      new CraftingElement<PaperLamp06Item>(1)
                  })
            };

            this.Initialize(Localizer.DoStr("Marine Spherical Paper Lamp"), typeof(PaperLamp06Recipe));

            this.ExperienceOnCraft = 3;

            // Base labor is 100 calories and is adjusted by paper milling; the screens use 300.
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(PaperMillingSkill), typeof(PaperLamp06Recipe), this.UILink());
            // Base time is 4 minutes, cut by paper milling and by the focused and parallel speed
            // talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaperLamp06Recipe), this.UILink(), 4, typeof(PaperMillingSkill), typeof(PaperMillingFocusedSpeedTalent), typeof(PaperMillingParallelSpeedTalent));

            // Initialize runs a second time with the same arguments, now after labor and craft
            // time are assigned.
            this.Initialize(Localizer.DoStr("Marine Spherical Paper Lamp"), typeof(PaperLamp06Recipe));

            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
