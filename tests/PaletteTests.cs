/*
 * Checks how the hatch palette is shown: nothing when the licence check refuses, otherwise one
 * palette set with three pages filled from the drawing and from the pattern lists in Utils. The
 * palette set lives in the static HatchPalette.ps, so a second Show must reuse it, and
 * PaletteTest.Dispose clears it between tests.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Windows;
using CyriMex;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CADnormHatch.Tests
{
    public class PaletteTests : PaletteTest
    {
        [Fact]
        public void CnhatchIsRefusedByTheLicenceAndShowsNothing()
        {
            AcApp.DocumentManager.MdiActiveDocument = Drawing = new Document("MURS");

            new HatchPalette().CADnormH();

            Assert.Null(HatchPalette.ps);
        }

        [Fact]
        public void ShowBuildsOnePaletteSetWithTheThreePages()
        {
            Open(UnitsValue.Meters, "MURS");

            var pages = HatchPalette.ps.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().ToList();
            Assert.Equal(new[] { "Architecture", "Électricité", "Zoning" }, pages.Select(page => page.Text));
            Assert.Equal(new Control[] { Arch, Elec, Zone }, pages.Select(page => page.Controls[0]));
            Assert.True(HatchPalette.ps.Visible);
            Assert.NotNull(HatchPalette.ps.Icon);
            var lists = new[] { Arch.listViewArch, Elec.listViewElec, Zone.listViewZone };
            // 25, 3 and 3 are the lengths of ArchPat, ElecPat and ZonePat, with one image per
            // pattern.
            Assert.Equal(new[] { 25, 3, 3 }, lists.Select(list => list.Items.Count));
            Assert.Equal(new[] { 25, 3, 3 }, lists.Select(list => list.SmallImageList.Images.Count));
            foreach (ComboBox layers in new[] { Arch.cboLayerArch, Elec.cboLayerElec, Zone.cboLayerZone })
                Assert.Equal(new object[] { "0", "MURS" }, layers.Items.Cast<object>());
            // Index 2 is metre, matching the drawing's INSUNITS.
            Assert.Equal(new[] { 2, 2, 2 }, new[] { Arch.cboUnit, Elec.cboUnit, Zone.cboUnit }.Select(unit => unit.SelectedIndex));

            var first = HatchPalette.ps;
            new HatchPalette().Show();
            Assert.Same(first, HatchPalette.ps);

            // Docked, the palette set keeps focus only while one of its lists is open.
            HatchPalette.ps.Dock = DockSides.Left;
            foreach (ComboBox box in new[] { Arch.cboUnit, Arch.cboAngleArch, Arch.cboScaleArch, Elec.cboUnit, Elec.cboAngleElec, Elec.cboScaleElec, Zone.cboUnit, Zone.cboAngleZone, Zone.cboScaleZone })
            {
                Raise(box, "OnDropDown");
                Assert.True(HatchPalette.ps.KeepFocus);
                Raise(box, "OnDropDownClosed");
                Assert.False(HatchPalette.ps.KeepFocus);
            }
        }
    }
}
