// Stand-in for AutoCAD's Windows: a palette set is a window with one tab a palette, floating
// until docked. AutoCAD itself is not rebuilt here.
using System;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Windows
{
    [Flags]
    public enum PaletteSetStyles
    {
        ShowPropertiesMenu = 1,
        ShowAutoHideButton = 2,
        ShowCloseButton = 8
    }

    public enum DockSides
    {
        None,
        Left,
        Right,
        Top,
        Bottom
    }

    public class PaletteSet : Form
    {
        private readonly TabControl palettes = new TabControl { Dock = DockStyle.Fill };

        public PaletteSet(string name, Guid id)
        {
            Text = name;
            Controls.Add(palettes);
        }

        public PaletteSetStyles Style { get; set; }

        /// <summary>The name shown in the palette set's title bar.</summary>
        public new string Name
        {
            get => Text;
            set => Text = value;
        }

        public new DockSides Dock { get; set; }

        public bool KeepFocus { get; set; }

        public void Add(string name, Control control)
        {
            var palette = new TabPage(name);
            control.Dock = DockStyle.Fill;
            palette.Controls.Add(control);
            palettes.TabPages.Add(palette);
        }
    }
}
