/*
 * Is the placed form of the marine lamp, a fuel-burning light that requires on/off, ownership,
 * fuel supply, fuel consumption and housing components. Initialize fills these from fixed values
 * and from the item's housing score.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Shared;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Utils;
    using Eco.Shared.Serialization;

    [Serialized]
    [RequireComponent(typeof(OnOffComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(FuelSupplyComponent))]
    [RequireComponent(typeof(FuelConsumptionComponent))]
    [RequireComponent(typeof(HousingComponent))]

    public class PaperLamp06Object : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// Only fuel with the Fat tag is accepted, and every instance shares this one array.
        /// </summary>
        private static string[] fuelTagList = { "Fat" };

        public override LocString DisplayName { get { return Localizer.DoStr("Marine Spherical Paper Lamp"); } }
        public virtual Type RepresentedItemType { get { return typeof(PaperLamp06Item); } }

        protected override void Initialize()
        {
            // 2 is passed together with the Fat tag list.
            this.GetComponent<FuelSupplyComponent>().Initialize(2, fuelTagList);
            // A rate of 1, which matches the 1w stated in the item tooltip.
            this.GetComponent<FuelConsumptionComponent>().Initialize(1);
            this.GetComponent<HousingComponent>().Set(PaperLamp06Item.HousingVal);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
