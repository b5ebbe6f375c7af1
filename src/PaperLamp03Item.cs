/*
 * Defines the inventory item that places a PaperLamp03Object, and holds the housing numbers that
 * both its tooltip and the placed object's HousingComponent read.
 */
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.World.Blocks;
using Eco.Shared.View;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Components;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [LocDisplayName("Chinese Spherical Paper Lamp")]
    [Ecopedia("Housing Objects", "Lights", createAsSubPage: true)]
    [Tag("Housing", 1)] 
    public class PaperLamp03Item : WorldObjectItem<PaperLamp03Object>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Chinese Spherical Paper Lamp"); } }

        [TooltipChildren] public HousingValue HousingTooltip { get { return HousingVal; } }
        /// <summary>
        /// This is a static expression-bodied property, so each read builds a new HousingValue. It
        /// scores 1.5 in the General category and counts toward the "Lights" room limit with a 0.7
        /// diminishing-return percent.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal => new HousingValue()
        {
            Category = "General",
            Val = 1.5f,
            TypeForRoomLimit = "Lights",
            DiminishingReturnPercent = 0.7f
        };
        /// <summary>
        /// The 1 watt figure is a literal, not read from the 1f rate the object gives
        /// FuelConsumptionComponent, so the two must be changed together.
        /// </summary>
        [Tooltip(7)] private LocString PowerConsumptionTooltip { get { return Localizer.Do($"Consumes: {Text.Info(1)}w of {(new HeatPower()).Name} power from fuel"); } }
    }
}
