/*
 * Defines the simple paper screen item: its display text and the housing score it adds. HousingVal
 * builds a new value on each read and feeds both the tooltip and the placed object's housing
 * component.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;

    using Eco.Shared.Serialization;

    [Serialized]
    [LocDisplayName("Simple Paper Screen")]
    [Ecopedia("Housing Objects", "Decoration", createAsSubPage: true, line1:InPageTooltip.Housing)]
    [Tag("Housing")]

    public class PaperScreen01Item : WorldObjectItem<PaperScreen01Object>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Simple Paper Screen"); } }

        [TooltipChildren] public HousingValue HousingTooltip { get { return HousingVal; } }
        /// <summary>
        /// Scores 2.5 under the Decoration room-limit type with a 0.5 diminishing percent, against
        /// 2.8 for the redwood screen.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal
        {
            get
            {
                return new HousingValue()
                {
                    Category = "General",
                    Val = 2.5f,
                    TypeForRoomLimit = "Decoration",
                    DiminishingReturnPercent = 0.5f
                };
            }
        }
    }
}
