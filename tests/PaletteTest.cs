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

        protected static void Commit(ComboBox layers, string layer)
        {
            layers.SelectedItem = layer;
            Raise(layers, "OnSelectionChangeCommitted");
        }

        protected LayerTable Layers()
        {
            using (Transaction tr = Drawing.Database.TransactionManager.StartTransaction())
                return (LayerTable)tr.GetObject(Drawing.Database.LayerTableId, OpenMode.ForRead);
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
