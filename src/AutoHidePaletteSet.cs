using System;
using Autodesk.AutoCAD.Windows;

namespace CyriMex
{
    /// <summary>The palette set of the hatch palette.</summary>
    public class AutoHidePaletteSet : PaletteSet
    {
        public AutoHidePaletteSet(string name, Guid id) : base(name, id)
        {
        }
    }
}
