// A stand-in for the game server's placed objects and their components: not the server. It creates
// an object the way the server places one and keeps what the object's code hands its components; it
// checks no collision and burns no fuel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Housing;
using Eco.Shared.Localization;
using Eco.Shared.Math;

namespace Eco.Gameplay.Objects
{
    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> occupancies = new();
        private readonly List<object> components = new();

        public abstract LocString DisplayName { get; }
        public IReadOnlyList<object> Components => this.components;
        /// <summary>The cells its type declared with AddOccupancy; none where it declared nothing.</summary>
        public IReadOnlyList<BlockOccupancy> Occupancy =>
            occupancies.TryGetValue(this.GetType(), out var cells) ? cells : new List<BlockOccupancy>();

        /// <summary>
        /// Places an object of the given type as the server does: the static constructor runs with the
        /// first instance, then one component for each [RequireComponent], then Initialize.
        /// </summary>
        public static WorldObject Create(Type type)
        {
            var placed = (WorldObject)Activator.CreateInstance(type);
            foreach (var required in type.GetCustomAttributes<RequireComponentAttribute>())
                placed.components.Add(Activator.CreateInstance(required.ComponentType));
            placed.Initialize();
            return placed;
        }

        public T GetComponent<T>() where T : class => this.components.OfType<T>().FirstOrDefault();

        protected static void AddOccupancy<T>(List<BlockOccupancy> cells) where T : WorldObject => occupancies[typeof(T)] = cells;

        protected virtual void Initialize() { }

        /// <summary>The stand-in keeps no world to take the object out of.</summary>
        public virtual void Destroy() { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType) { this.ComponentType = componentType; }
        public Type ComponentType { get; }
    }

    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }
}

namespace Eco.Gameplay.Blocks
{
    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset) { this.Offset = offset; }
        public Vector3i Offset { get; }
    }
}

namespace Eco.Gameplay.Components
{
    public class OnOffComponent { }

    public class SolidGroundComponent { }

    public class FuelSupplyComponent
    {
        public int SlotCount { get; private set; }
        public string[] FuelTags { get; private set; }

        public void Initialize(int slotCount, string[] fuelTags)
        {
            this.SlotCount = slotCount;
            this.FuelTags = fuelTags;
        }
    }

    public class FuelConsumptionComponent
    {
        public float BurnRate { get; private set; }

        public void Initialize(float burnRate) { this.BurnRate = burnRate; }
    }

    public class HousingComponent
    {
        public HousingValue HousingVal { get; private set; }

        public void Set(HousingValue housingVal) { this.HousingVal = housingVal; }
    }

    public class HeatPower
    {
        public LocString Name => Localizer.DoStr("Heat");
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent { }
}
