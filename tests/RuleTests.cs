/*
 * Checks the rules behind the values sent: the angle and scale presets each pattern fills in, the
 * disabling when no pattern is picked, the conversion of the centimetre presets to the drawing's
 * unit, degrees turned into radians with a decimal point in any culture, the escaping of the layer
 * name, and the mapping between unit indexes and INSUNITS.
 */
using System;
using System.Globalization;
using System.Threading;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using CyriMex;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CADnormHatch.Tests
{
    public class RuleTests : PaletteTest
    {
        /// <summary>
        /// Rows give page, pattern index, angle and scale: AGGLOMERE-CIMENT presets 90 degrees,
        /// FAUX-PLAFOND_6250 (index 23) a scale of 62.5, and the others 0 and 1.
        /// </summary>
        [Theory]
        [InlineData(0, 0, "90.0", "1.0")]
        [InlineData(0, 23, "0.0", "62.5")]
        [InlineData(0, 3, "0.0", "1.0")]
        [InlineData(1, 2, "0.0", "1.0")]
        [InlineData(2, 0, "0.0", "1.0")]
        public void PickingAPatternFillsItsPresets(int page, int index, string angle, string scale)
        {
            Open(UnitsValue.Centimeters);
            var controls = Page(page);

            controls.Patterns.Items[index].Selected = true;

            Assert.Equal(angle, controls.Angle.Text);
            Assert.Equal(scale, controls.Scale.Text);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void NoPatternPickedDisablesTheButtonsAndClearsThePresets(int page)
        {
            Open(UnitsValue.Centimeters);
            var controls = Page(page);
            controls.Patterns.Items[1].Selected = true;
            Assert.True(controls.Point.Parent.Enabled);

            // Deselecting the only picked item leaves no pattern, which disables the buttons'
            // container and leaves both preset boxes with no item selected.
            controls.Patterns.Items[1].Selected = false;

            Assert.False(controls.Point.Parent.Enabled);
            Assert.Equal(-1, controls.Angle.SelectedIndex);
            Assert.Equal(-1, controls.Scale.SelectedIndex);
        }

        /// <summary>
        /// Presets are in centimetres: CARRELAGE_100's 10 becomes 100 in millimetres (times 10) and
        /// 0.1 in metres (divided by 100); C_SOL's 3.5 gives 35 and 0.035, and ANSI31's 15 gives
        /// 150 and 0.15.
        /// </summary>
        [Theory]
        [InlineData(0, UnitsValue.Millimeters, "(gc:cadnormh 0 \"CARRELAGE_100\" \"0\" 0 100) ")]
        [InlineData(0, UnitsValue.Meters, "(gc:cadnormh 0 \"CARRELAGE_100\" \"0\" 0 0.1) ")]
        [InlineData(1, UnitsValue.Millimeters, "(gc:cadnormh 0 \"C_SOL\" \"0\" 0 35) ")]
        [InlineData(1, UnitsValue.Meters, "(gc:cadnormh 0 \"C_SOL\" \"0\" 0 0.035) ")]
        [InlineData(2, UnitsValue.Millimeters, "(gc:cadnormh 0 \"ANSI31\" \"0\" 0 150) ")]
        [InlineData(2, UnitsValue.Meters, "(gc:cadnormh 0 \"ANSI31\" \"0\" 0 0.15) ")]
        public void ScaleFollowsTheDrawingUnit(int page, UnitsValue units, string sent)
        {
            Open(units);
            var controls = Page(page);

            Assert.Equal(sent, Hatch(controls.Patterns, page == 0 ? 17 : 1, controls.Point));
        }

        [Fact]
        public void AngleIsSentInRadiansWithADecimalPointWhateverTheCulture()
        {
            Open(UnitsValue.Centimeters);
            // Under fr-FR the decimal separator is a comma, so a conversion that follows the
            // culture would put commas into the Lisp call.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Arch.listViewArch.Items[3].Selected = true;
                TypeInto(Arch.cboAngleArch, "45.0");
                TypeInto(Arch.cboScaleArch, "1.5");
                Arch.pointButtonArch.PerformClick();
            }
            finally
            {
                // Sets invariant culture back even if the click throws, so fr-FR does not carry
                // into later tests on this thread.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            }

            // 45 degrees is π/4, about 0.785 radians, written with a decimal point to match.
            string radians = (Math.PI / 4).ToString(CultureInfo.InvariantCulture);
            Assert.Equal($"(gc:cadnormh 0 \"BOIS-AGGLOMERE\" \"0\" {radians} 1.5) ", Sent());
        }

        [Fact]
        public void QuotesAndBackslashesInTheLayerAreEscaped()
        {
            Open(UnitsValue.Centimeters, "a\"b\\c");
            Turn(Zone);
            Commit(Zone.cboLayerZone, "a\"b\\c");

            // In the Lisp string, each quote and backslash of the layer name gets a backslash
            // before it.
            Assert.Equal("(gc:cadnormh 0 \"SOLID\" \"a\\\"b\\\\c\" 0 1) ", Hatch(Zone.listViewZone, 0, Zone.pointButtonZone));
        }

        [Theory]
        [InlineData(UnitsValue.Millimeters, 0)]
        [InlineData(UnitsValue.Centimeters, 1)]
        [InlineData(UnitsValue.Meters, 2)]
        public void UnitIndexMapsToInsunitsAndBack(UnitsValue units, int unit)
        {
            AcApp.DocumentManager.MdiActiveDocument = Drawing = new Document();
            Drawing.Database.Insunits = units;
            Assert.Equal(unit, Utils.GetModelSpaceUnit());

            // Inches is none of the three units, so the index falls back to 1, centimetre.
            Drawing.Database.Insunits = UnitsValue.Inches;
            Assert.Equal(1, Utils.GetModelSpaceUnit());

            // Writing the index back restores the unit set first, so each index maps to one
            // INSUNITS value both ways.
            Utils.SetModelSpaceUnit(unit);
            Assert.Equal(units, Drawing.Database.Insunits);
        }
    }
}
