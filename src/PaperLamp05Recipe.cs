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

    /// <summary>
    /// Crafting this lamp needs level 4 in paper milling, the same level as the other lamps but the
    /// simple one, and the simple screen.
    /// </summary>
    [RequiresSkill(typeof(PaperMillingSkill), 4)]
    public class PaperLamp05Recipe : RecipeFamily
    {
        public PaperLamp05Recipe()
        {
            // One recipe yields one lamp. Every ingredient here scales with paper milling and the
            // lavish resources talent, so the listed counts are the unreduced amounts.
            this.Recipes = new List<Recipe> { new Recipe(
                  "Purple Spherical Paper Lamp",
                  Localizer.DoStr("Purple Spherical Paper Lamp"),
                  new IngredientElement[]
                  {
                      new IngredientElement(typeof(IronBarItem), 3, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(PaperItem), 25, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(TallowItem), 2, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(HuckleberriesItem), 12, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                      new IngredientElement(typeof(UrchinItem), 8, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)),
                  },
                  new CraftingElement[]
                  {
                      new CraftingElement<PaperLamp05Item>(1)
                  })
            };

            this.Initialize(Localizer.DoStr("Purple Spherical Paper Lamp"), typeof(PaperLamp05Recipe));

            this.ExperienceOnCraft = 3;

            // Labor starts at 100 calories and is scaled by paper milling level.
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(PaperMillingSkill), typeof(PaperLamp05Recipe), this.UILink());
            // Base craft time is 4 minutes, shortened by paper milling and by the focused and
            // parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaperLamp05Recipe), this.UILink(), 4, typeof(PaperMillingSkill), typeof(PaperMillingFocusedSpeedTalent), typeof(PaperMillingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Purple Spherical Paper Lamp"), typeof(PaperLamp05Recipe));

            // Registering on the carpentry table is what makes the recipe appear there; without
            // this call it is never craftable.
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
