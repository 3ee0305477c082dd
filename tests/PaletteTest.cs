using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using CyriMex;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CADnormHatch.Tests
{
    /// <summary>An open stand-in drawing and the palette shown on it; the command line is captured.</summary>
    public abstract class PaletteTest : IDisposable
    {
        private readonly TextWriter stdout = Console.Out;
        private readonly StringWriter commandLine = new StringWriter();
        protected Document Drawing;

        protected PaletteTest()
        {
            Console.SetOut(commandLine);
        }

        protected static ArchControl Arch => HatchPalette.archCtrl;
        protected static ElecControl Elec => HatchPalette.elecCtrl;
        protected static ZoneControl Zone => HatchPalette.zoneCtrl;

        /// <summary>Opens a drawing with these units and layers, then shows the palette as CNHATCH does.</summary>
        protected void Open(UnitsValue units, params string[] layers)
        {
            Drawing = new Document(layers);
            Drawing.Database.Insunits = units;
            AcApp.DocumentManager.MdiActiveDocument = Drawing;
            new HatchPalette().Show();
        }

        /// <summary>What the drawing's command line received since the last call.</summary>
        protected string Sent()
        {
            string sent = commandLine.ToString().TrimEnd('\n');
            commandLine.GetStringBuilder().Clear();
            return sent;
        }

        /// <summary>Brings the page holding this control to the front, as a click on its tab does.</summary>
        protected static void Turn(Control page)
        {
            ((TabControl)page.Parent.Parent).SelectedTab = (TabPage)page.Parent;
        }

        /// <summary>Brings the page to the front and returns its controls.</summary>
        protected static (ListView Patterns, ComboBox Angle, ComboBox Scale, Button Point) Page(int page)
        {
            var controls = new[]
            {
                (Arch.listViewArch, Arch.cboAngleArch, Arch.cboScaleArch, Arch.pointButtonArch),
                (Elec.listViewElec, Elec.cboAngleElec, Elec.cboScaleElec, Elec.pointButtonElec),
                (Zone.listViewZone, Zone.cboAngleZone, Zone.cboScaleZone, Zone.pointButtonZone)
            }[page];
            Turn(controls.Item1.Parent.Parent);
            return controls;
        }

        /// <summary>Picks the pattern, then clicks the button and returns what was sent.</summary>
        protected string Hatch(ListView patterns, int index, Button button)
        {
            Turn(patterns.Parent.Parent);
            patterns.Items[index].Selected = true;
            button.PerformClick();
            return Sent();
        }

        protected static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }

        /// <summary>Raises an event that only the user raises, such as MouseEnter.</summary>
        protected static void Raise(Control control, string onEvent)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Types into a box: as in Windows, the text typed clears the item selected.</summary>
        protected static void TypeInto(ComboBox box, string text)
        {
            box.SelectedIndex = -1;
            box.Text = text;
        }

        protected static void Commit(ComboBox layers, string layer)
        {
            layers.SelectedItem = layer;
            Raise(layers, "OnSelectionChangeCommitted");
        }

        /// <summary>Clicks the button and closes the message box it shows, returning its text.</summary>
        protected static string ClickAndCloseMessage(Button button)
        {
            string message = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            timer.Stop();
                            message = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            form.Close();
                            return;
                        }
                };
                timer.Start();
                button.PerformClick();
            }
            return message;
        }

        public void Dispose()
        {
            HatchPalette.ps?.Dispose();
            HatchPalette.ps = null;
            AcApp.DocumentManager.MdiActiveDocument = null;
            Console.SetOut(stdout);
        }
    }
}
