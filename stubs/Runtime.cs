// Stand-in for AutoCAD's Runtime: command registration, Lisp type codes and the conversions of
// user input. AutoCAD itself is not rebuilt here.
using System;
using System.Globalization;

namespace Autodesk.AutoCAD.Runtime
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }

    public enum LispDataType
    {
        Text = 5005,
        T_atom = 5021
    }

    public static class Converter
    {
        /// <summary>Reads decimal degrees, AutoCAD's default angle units, and returns radians.</summary>
        public static double StringToAngle(string value)
        {
            return StringToDistance(value) * Math.PI / 180.0;
        }

        /// <summary>Reads a decimal number; text that does not parse throws.</summary>
        public static double StringToDistance(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
