/*
 * Is the placed simple screen, which needs on/off, ownership, solid ground and housing components.
 * The static constructor claims a fixed block footprint once for the type, and Initialize sets the
 * housing score from the item.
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
    using Eco.Shared.Serialization;

    [Serialized]
    [RequireComponent(typeof(OnOffComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(HousingComponent))]
    public class PaperScreen01Object : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// A static constructor runs once for the type, before the first instance is used, so the
        /// footprint is registered a single time.
        /// </summary>
        static PaperScreen01Object()
        {
            // Six cells at x 0: heights 0 and 1 at depths 0, -1 and -2. That makes the screen one
            // block wide, two high and three long, reaching toward negative z.
            AddOccupancy<PaperScreen01Object>(new System.Collections.Generic.List<BlockOccupancy>(0)
	        {
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 1, 0)),
                new BlockOccupancy(new Vector3i(0, 0, -1)),
                new BlockOccupancy(new Vector3i(0, 1, -1)),
                new BlockOccupancy(new Vector3i(0, 0, -2)),
                new BlockOccupancy(new Vector3i(0, 1, -2))
            });
        }
        public override LocString DisplayName { get { return Localizer.DoStr("Simple Paper Screen"); } }
        public virtual Type RepresentedItemType { get { return typeof(PaperScreen01Item); } }

        protected override void Initialize()
        {
            // The item's HousingVal is the source here, so changing it there changes the placed
            // screen too.
            this.GetComponent<HousingComponent>().Set(PaperScreen01Item.HousingVal);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
