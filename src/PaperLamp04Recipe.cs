/*
 * Registers the crafting recipe for the fourth lamp item at the carpentry table, and requires
 * Paper Milling level 4. The constructor builds one Recipe with six inputs and one output. It then
 * sets experience, labor and craft time on the family and adds the family to CarpentryTableObject.
 */
using System.Collections.Generic;
using Eco.Core.Controller;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Utils;
using Eco.World;
using Eco.Shared;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Property;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.Shared.Localization;
using Eco.Gameplay.Objects;
using Eco.Shared.Math;
using Eco.World.Blocks;
using Eco.Gameplay.Components;
using Eco.Mods.TechTree;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(PaperMillingSkill), 4)]
    public class PaperLamp04Recipe : RecipeFamily
    {
        public PaperLamp04Recipe()
        {
            // Base inputs are 3 iron bars, 25 paper, 2 tallow, 2 coal, 8 sandstone and 2 beets for
            // 1 lamp. Each input lists PaperMillingSkill and the lavish-resources talent as the
            // modifiers of its amount.
            var recipe = new Recipe("Sakura Spherical Paper Lamp", Localizer.DoStr("Sakura Spherical Paper Lamp"), new[]{
new IngredientElement(typeof(IronBarItem), 3, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)), 
new IngredientElement(typeof(PaperItem), 25, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)), 
new IngredientElement(typeof(TallowItem), 2, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)), 
new IngredientElement(typeof(CoalItem), 2, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)), 
new IngredientElement(typeof(SandstoneItem), 8, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)), 
new IngredientElement(typeof(BeetItem), 2, typeof(PaperMillingSkill), typeof(PaperMillingLavishResourcesTalent)), 
}, new[]{
new CraftingElement<PaperLamp04Item>(1) }
);

            // Initialize runs here and again after Recipes, labor and craft time are assigned, so
            // the second call sees the completed family.
            this.Initialize(Localizer.DoStr("Sakura Spherical Paper Lamp"), typeof(PaperLamp04Recipe));

            this.Recipes = new List<Recipe> {  recipe };
            this.ExperienceOnCraft = 3;
            // Labor starts at 100 calories and craft time at 4 minutes. Both are tied to
            // PaperMillingSkill, and craft time also lists the focused and parallel speed talents,
            // with each value linked to this family's UI entry.
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(PaperMillingSkill), typeof(PaperLamp04Recipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaperLamp04Recipe), this.UILink(), 4, typeof(PaperMillingSkill), typeof(PaperMillingFocusedSpeedTalent),typeof(PaperMillingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Sakura Spherical Paper Lamp"), typeof(PaperLamp04Recipe));

            // The family is registered only with CarpentryTableObject, so that is the one table
            // shown here that offers this lamp.
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
