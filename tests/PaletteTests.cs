using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using CyriMex;
using Xunit;

namespace CADnormHatch.Tests
{
    public class PaletteTests : PaletteTest
    {
        [Fact]
        public void CnhatchIsRefusedByTheLicenceAndShowsNothing()
        {
            Drawing = new Autodesk.AutoCAD.ApplicationServices.Document("MURS");
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument = Drawing;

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
            Assert.Equal(new[] { 25, 3, 3 }, lists.Select(list => list.Items.Count));
            Assert.Equal(new[] { 25, 3, 3 }, lists.Select(list => list.SmallImageList.Images.Count));
            Assert.Equal(new object[] { "0", "MURS" }, Zone.cboLayerZone.Items.Cast<object>());
            Assert.Equal(2, Arch.cboUnit.SelectedIndex);

            var first = HatchPalette.ps;
            new HatchPalette().Show();
            Assert.Same(first, HatchPalette.ps);
        }
    }
}
