// A stand-in for the game server's shared types (text, serialization, math): not the server. It keeps
// what the mod hands it and hands it back.
using System;
using System.Globalization;

namespace Eco.Shared.Localization
{
    /// <summary>Text shown to a player; here it holds the text as given.</summary>
    public readonly struct LocString
    {
        private readonly string text;
        public LocString(string text) { this.text = text; }
        public override string ToString() => this.text ?? string.Empty;
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
        public static LocString Do(FormattableString text) => new LocString(text.ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>Formats a figure for a tooltip; the stand-in gives the figure as plain text.</summary>
    public static class Text
    {
        public static LocString Info(float value) => new LocString(value.ToString(CultureInfo.InvariantCulture));
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LocDisplayNameAttribute : Attribute
    {
        public LocDisplayNameAttribute(string name) { this.Name = name; }
        public string Name { get; }
    }
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute { }
}

namespace Eco.Shared.Math
{
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public override string ToString() => $"({this.X}, {this.Y}, {this.Z})";
    }
}
