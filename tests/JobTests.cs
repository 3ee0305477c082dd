/*
 * Drives the three palette pages as a user would and checks the exact Lisp call their hatch
 * buttons put on the drawing's command line: a mode flag, the pattern, the target layer, the angle
 * and the scale. Each test opens a fresh drawing through PaletteTest.Open, picks a pattern, a
 * layer option or a unit, and reads back what Sent captured. Layer choice, the refresh of layer
 * lists on pointer entry, the unit shared between pages and text that does not parse are covered
 * in turn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CADnormHatch.Tests
{
    public class JobTests : PaletteTest
    {
        [Fact]
        public void ArchitectureHatchSendsItsPatternAndPresets()
        {
            Open(UnitsValue.Centimeters, "MURS");

            // Index 17 of ArchPat is CARRELAGE_100; in centimetres its preset scale goes out
            // unchanged as 10, the point button gives mode 0, and the current layer of a new
            // drawing is 0.
            Assert.Equal("(gc:cadnormh 0 \"CARRELAGE_100\" \"0\" 0 10) ", Hatch(Arch.listViewArch, 17, Arch.pointButtonArch));
        }

        [Fact]
        public void ElectricalHatchSendsItsPatternByObjects()
        {
            Open(UnitsValue.Centimeters, "MURS");

            // The object button sends mode 1 where the point buttons send 0; C_SOL is index 1 of
            // ElecPat, whose preset scale is 3.5.
            Assert.Equal("(gc:cadnormh 1 \"C_SOL\" \"0\" 0 3.5) ", Hatch(Elec.listViewElec, 1, Elec.objectButtonElec));
        }

        [Fact]
        public void ZoneHatchSendsItsPatternAndPresets()
        {
            Open(UnitsValue.Centimeters, "MURS");

            Assert.Equal("(gc:cadnormh 0 \"ANSI31\" \"0\" 0 15) ", Hatch(Zone.listViewZone, 1, Zone.pointButtonZone));
        }

        [Fact]
        public void TargetLayerComesFromTheStandardButtonsTheCurrentLayerOrTheList()
        {
            Open(UnitsValue.Centimeters, "MURS");
            Turn(Arch);
            var porteurs = Find<RadioButton>(Arch, "optPorteurs");

            // The standard-layer button sends its own layer name although the drawing holds no
            // such layer.
            porteurs.PerformClick();
            Assert.Equal("(gc:cadnormh 0 \"BOIS-AGGLOMERE\" \"HACHURES_PORTEURS\" 0 1) ", Hatch(Arch.listViewArch, 3, Arch.pointButtonArch));

            // Committing a layer from the list unchecks the standard button, so the list choice is
            // what goes out.
            Commit(Arch.cboLayerArch, "MURS");
            Assert.False(porteurs.Checked);
            Assert.Equal("(gc:cadnormh 0 \"BOIS-AGGLOMERE\" \"MURS\" 0 1) ", Hatch(Arch.listViewArch, 3, Arch.pointButtonArch));

            Arch.optCurrentArch.PerformClick();
            Assert.Equal("(gc:cadnormh 0 \"BOIS-AGGLOMERE\" \"0\" 0 1) ", Hatch(Arch.listViewArch, 3, Arch.pointButtonArch));

            Turn(Elec);
            Find<RadioButton>(Elec, "optCanauxSol").PerformClick();
            Assert.Equal("(gc:cadnormh 0 \"C_SOL\" \"E-I043-4H-(can-sol-hachures)\" 0 3.5) ", Hatch(Elec.listViewElec, 1, Elec.pointButtonElec));
        }

        [Fact]
        public void PointerEntryRefreshesTheLayerList()
        {
            Open(UnitsValue.Centimeters, "MURS", "DALLE");
            Turn(Arch);
            // Each page gets a different choice before the drawing changes: a standard layer on
            // Architecture and Électricité, and on Zoning a drawing layer that is then erased.
            Find<RadioButton>(Arch, "optPorteurs").PerformClick();
            Turn(Elec);
            Find<RadioButton>(Elec, "optChemins").PerformClick();
            Commit(Zone.cboLayerZone, "MURS");
            using (Transaction tr = Drawing.Database.TransactionManager.StartTransaction())
            {
                var layers = (LayerTable)tr.GetObject(Drawing.Database.LayerTableId, OpenMode.ForWrite);
                // MURS is removed and TOIT added without the palette knowing, so only the refresh
                // on pointer entry can bring the lists up to date.
                layers.Cast<ObjectId>().Select(id => (LayerTableRecord)tr.GetObject(id, OpenMode.ForWrite)).First(layer => layer.Name == "MURS").Erase();
                layers.Add(new LayerTableRecord { Name = "TOIT" });
            }

            Raise(Arch, "OnMouseEnter");
            // The list is reread in table order, and the chosen standard layer, absent from the
            // drawing, is appended after the drawing's layers and stays selected.
            Assert.Equal(new object[] { "0", "DALLE", "TOIT", "HACHURES_PORTEURS" }, Arch.cboLayerArch.Items.Cast<object>());
            Assert.Equal("HACHURES_PORTEURS", Arch.cboLayerArch.SelectedItem);

            Raise(Elec, "OnMouseEnter");
            Assert.Equal("E-I042--H-(ch-cables-hachures)", Elec.cboLayerElec.SelectedItem);

            Raise(Zone, "OnMouseEnter");
            // MURS was the layer committed on this page; once it is gone the page falls back to
            // the current-layer option, and hatches go to layer 0.
            Assert.Equal(new object[] { "0", "DALLE", "TOIT" }, Zone.cboLayerZone.Items.Cast<object>());
            Assert.True(Zone.optCurrentZone.Checked);
            Assert.Equal("(gc:cadnormh 0 \"SOLID\" \"0\" 0 1) ", Hatch(Zone.listViewZone, 0, Zone.pointButtonZone));

            // With no drawing open, entering a page changes nothing.
            AcApp.DocumentManager.MdiActiveDocument = null;
            foreach (Control page in new Control[] { Arch, Elec, Zone })
                Raise(page, "OnMouseEnter");
            Assert.Equal("0", Zone.cboLayerZone.SelectedItem);
        }

        [Fact]
        public void UnitStartsOnTheDrawingsAndFollowsTheOneChosen()
        {
            Open(UnitsValue.Millimeters, "MURS");
            // Every page starts on the drawing's INSUNITS.
            Assert.Equal(new[] { "Millimètre", "Millimètre", "Millimètre" }, new[] { Arch.cboUnit.Text, Elec.cboUnit.Text, Zone.cboUnit.Text });

            // Changing the unit on one page moves the other two pages to it and writes INSUNITS;
            // each page is tried as the source in turn.
            Elec.cboUnit.SelectedIndex = 2;
            Assert.Equal(new[] { "Mètre", "Mètre" }, new[] { Arch.cboUnit.Text, Zone.cboUnit.Text });
            Assert.Equal(UnitsValue.Meters, Drawing.Database.Insunits);

            Zone.cboUnit.SelectedIndex = 1;
            Assert.Equal(new[] { "Centimètre", "Centimètre" }, new[] { Arch.cboUnit.Text, Elec.cboUnit.Text });
            Assert.Equal(UnitsValue.Centimeters, Drawing.Database.Insunits);

            Arch.cboUnit.SelectedIndex = 0;
            Assert.Equal(new[] { "Millimètre", "Millimètre" }, new[] { Elec.cboUnit.Text, Zone.cboUnit.Text });
            Assert.Equal(UnitsValue.Millimeters, Drawing.Database.Insunits);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void InputThatDoesNotParseShowsTheMessageAndSendsNothing(int page)
        {
            Open(UnitsValue.Centimeters, "MURS");
            var (patterns, angle, scale, button) = Page(page);
            // A pattern is picked first, because picking one fills the presets and with none
            // picked the buttons are disabled.
            patterns.Items[1].Selected = true;

            TypeInto(angle, "abc");
            TypeInto(scale, "xyz");
            // Both boxes are bad but only the angle is reported: it is checked first and reset to
            // 0.0, and the click stops there, leaving the scale as typed.
            Assert.Equal("L'angle doit être un nombre valide", ClickAndCloseMessage(button));
            Assert.Equal("0.0", angle.Text);
            Assert.Equal("xyz", scale.Text);

            // The second click reaches the scale, reports it and resets it to 1.0; neither click
            // sent anything.
            Assert.Equal("L'échelle doit être un nombre valide", ClickAndCloseMessage(button));
            Assert.Equal("1.0", scale.Text);
            Assert.Equal("", Sent());

            // A hatch that fails with valid input brings its own error, not the scale message.
            TypeInto(scale, "2.0");
            AcApp.DocumentManager.MdiActiveDocument = null;
            // With the drawing gone, the exception comes out of the click in place of a message,
            // and the valid scale is not reset.
            Assert.Throws<NullReferenceException>(() => ClickAndCloseMessage(button));
            Assert.Equal("2.0", scale.Text);
        }
    }
}
