/*
 * Sets up the placed lamp. The attributes attach on/off, property-auth, fuel supply, fuel
 * consumption and housing components, and Initialize configures the last three. Fuel is filtered
 * by a tag list, and the housing score is copied from the item's HousingVal.
 */
using System;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.World;
using Eco.World.Blocks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Occupancy;
using Eco.Gameplay.Modules;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(OnOffComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(FuelSupplyComponent))]
    [RequireComponent(typeof(FuelConsumptionComponent))]
    [RequireComponent(typeof(HousingComponent))] 
    public class PaperLamp05Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Purple Spherical Paper Lamp"); } }
        public virtual Type RepresentedItemType { get { return typeof(PaperLamp05Item); } }

        /// <summary>
        /// This static array is shared by every instance of this lamp class, and it limits the fuel
        /// supply to items tagged "Fat".
        /// </summary>
        static string[] fuelTagList = new string[] { "Fat" };

        protected override void Initialize()
        {
            // Each GetComponent lookup in this method finds its component because of the matching
            // RequireComponent attribute on the class.
            this.GetComponent<FuelSupplyComponent>().Initialize(2, fuelTagList);
            // The burn rate of 1f matches the 1 w shown in the item's tooltip.
            this.GetComponent<FuelConsumptionComponent>().Initialize(1f);
            this.GetComponent<HousingComponent>().Set(PaperLamp05Item.HousingVal);
        }

        /// <summary>
        /// Adds no teardown of its own and only runs the base WorldObject cleanup.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
