/*
 * Defines the placeable marine lamp item: its display text, the housing score it adds and a
 * tooltip line about fuel. HousingVal builds a new value on each read and is the one source for
 * both the tooltip and the placed object's housing component.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;

    [Serialized]
    [LocDisplayName("Marine Spherical Paper Lamp")]
    [Ecopedia("Housing Objects", "Lights", createAsSubPage: true, line1:InPageTooltip.Housing)]
    [Tag("Housing")]

    public class PaperLamp06Item : WorldObjectItem<PaperLamp06Object>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Marine Spherical Paper Lamp"); } }

        [TooltipChildren] public HousingValue HousingTooltip { get { return HousingVal; } }
        /// <summary>
        /// Val 1.5 and the 0.7 diminishing percent are grouped under the Lights room-limit type,
        /// apart from the screens' Decoration type.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal
        {
            get
            {
                return new HousingValue()
                {
                    Category = "General",
                    Val = 1.5f,
                    TypeForRoomLimit = "Lights",
                    DiminishingReturnPercent = 0.7f
                };
            }
        }

        /// <summary>
        /// The 1 watt figure is written into this text rather than read from the object's
        /// consumption rate, so change both together.
        /// </summary>
        [Tooltip(7)] private LocString PowerConsumptionTooltip { get { return Localizer.Do($"Consumes: {Text.Info(1)}w of {new HeatPower().Name} power from fuel"); } }

    }
}
