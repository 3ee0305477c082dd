/*
 * Shows a docked AutoCAD palette set with architecture, electrical and zoning hatch tabs, and
 * sends hatch requests to AutoLISP. The palette set is kept in a static field, built once on the
 * first Show and reused after that. The CNHATCH command shows it only when the Lisp function
 * gc:validapp returns T. GoHatching turns its arguments into a gc:cadnormh Lisp call and queues it
 * on the active document's command line.
 */
#region Namespaces
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;

using CADnormHatch.Properties;
#endregion

namespace CyriMex
{
    public class HatchPalette
    {
        #region CLASS MEMBERS
        /// <summary>
        /// Shared by all instances and null until the first Show builds it.
        /// </summary>
        internal static AutoHidePaletteSet ps = null;
        internal static ArchControl archCtrl;
        internal static ElecControl elecCtrl;
        internal static ZoneControl zoneCtrl;
        #endregion

        #region CONSTRUCTOR
        public HatchPalette()
        {
            // These controls are only placed in the palette by the Show call that first creates
            // it.
            archCtrl = new ArchControl();
            elecCtrl = new ElecControl();
            zoneCtrl = new ZoneControl();
        }
        #endregion

        #region PUBLIC METHODS


        public void Show()
        {
            if (ps == null)
            {
                // A fixed GUID lets AutoCAD restore this palette set's size and docking between
                // sessions.
                ps = new AutoHidePaletteSet("CNHATCH", new Guid("{705942DE-266E-4BDF-9067-2273DA498F75}"));
                ps.Style = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowAutoHideButton | PaletteSetStyles.ShowCloseButton;
                ps.Name = "CADnorm Hachures";
                ps.Icon = Resources.Hachures;
                ps.Size = new Size(330, 850);
                ps.Add("Architecture", archCtrl);
                ps.Add("Électricité", elecCtrl);
                ps.Add("Zoning", zoneCtrl);
            }
            // Runs on every call, so a palette that was closed or hidden appears again.
            ps.Visible = true;
        }
        #endregion

        #region PRIVATE METHODS
        /// Indique si la licence est valide 
        private Boolean IsActivated()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;

            using (doc.LockDocument())
            {
                ResultBuffer rb = new ResultBuffer();
                rb.Add(new TypedValue((int)LispDataType.Text, "gc:validapp"));
                // Invoke calls gc:validapp with no arguments, and a null result counts as not
                // activated.
                ResultBuffer rb1 = Autodesk.AutoCAD.ApplicationServices.Core.Application.Invoke(rb);
                if (rb1 == null)
                {
                    return false;
                }
                else
                {
                    TypedValue[] rba = rb1.AsArray();
                    // Only a T atom as the first result counts as valid, so nil or any other value
                    // gives false.
                    return (rba[0].TypeCode == (int)LispDataType.T_atom);
                }
            }
        }

        /// Échappe une chaîne pour l'insérer dans une expression Lisp
        private static string EscapeLisp(string value)
        {
            if (value == null)
            {
                return value;
            }
            // Backslashes are doubled before quotes are escaped, so a quote's new backslash is not
            // doubled again. For example, a"b\ becomes a\"b\\.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
        #endregion


        #region EXTERNAL COMMANDS
        /// Méthode d'activation de la palette 
        [CommandMethod("CNHATCH")]
        public void CADnormH()
        {
            // When the check fails, the command does nothing.
            if (IsActivated())
            {
                Show(); //Affiche la palette
            }
        }
        #endregion

        #region HATCHING
        /// Lancement d'une hachure
        static internal void GoHatching(int mode, string pattern, string layer, double angle, double scale)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            using (doc.LockDocument())
            {
                // The invariant culture keeps the decimal point a period. For example, mode 1,
                // pattern ANSI31, layer H, angle 45.5 and scale 2 give (gc:cadnormh 1 "ANSI31" "H"
                // 45.5 2), and the trailing space submits it.
                doc.SendStringToExecute(string.Format(CultureInfo.InvariantCulture, "(gc:cadnormh {0} \"{1}\" \"{2}\" {3} {4}) ",
                                                                    mode, EscapeLisp(pattern), EscapeLisp(layer), angle, scale), false, false, false);
            }
        }
        #endregion
    }
}
