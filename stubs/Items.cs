// A stand-in for the game server's item types and the attributes it reads off an item: not the
// server. Each attribute keeps what the mod wrote in it.
using System;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public class Item { }

    /// <summary>An item that places a world object of type T.</summary>
    public abstract class WorldObjectItem<T> : Item where T : WorldObject
    {
        public abstract LocString DisplayDescription { get; }
    }
}

namespace Eco.Core.Items
{
    public enum InPageTooltip { Housing = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string page, string subPage, bool createAsSubPage = false, InPageTooltip line1 = 0)
        {
            this.Page = page;
            this.SubPage = subPage;
            this.CreateAsSubPage = createAsSubPage;
            this.Line1 = line1;
        }
        public string Page { get; }
        public string SubPage { get; }
        public bool CreateAsSubPage { get; }
        /// <summary>0 where the item gives no line1.</summary>
        public InPageTooltip Line1 { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag, int value = 0)
        {
            this.Tag = tag;
            this.Value = value;
        }
        public string Tag { get; }
        public int Value { get; }
    }
}

namespace Eco.Gameplay.Housing
{
    /// <summary>What a piece adds to a room; the stand-in sums nothing.</summary>
    public record HousingValue
    {
        public string Category { get; set; }
        public float Val { get; set; }
        public string TypeForRoomLimit { get; set; }
        public float DiminishingReturnPercent { get; set; }
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipChildrenAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(int order) { this.Order = order; }
        public int Order { get; }
    }
}
