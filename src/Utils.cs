using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CyriMex
{
    /// <summary>
    /// What the palette pages read from and write to the active drawing, and the hatch pattern
    /// names in the order of each page's list.
    /// </summary>
    public static class Utils
    {
        public static readonly string[] ArchPat =
        {
            "AGGLOMERE-CIMENT", "BETON", "BETON-PREFA", "BOIS-AGGLOMERE", "BRIQUE-CIMENT",
            "BRIQUE-TERRE-CUITE", "MASTIC", "ISOLANT", "INDETERMINE", "METAL",
            "PIERRE-ARTIFICIELLE", "PIERRE-NATURELLE", "PLATRE-MORTIER", "SABLE", "TAVILLONS",
            "TOUT-VENANT", "VERRE", "CARRELAGE_100", "CARRELAGE_150", "CARRELAGE_200",
            "CARRELAGE_300", "CARRELAGE_60x30", "FAUX-PLAFOND_600", "FAUX-PLAFOND_6250", "PARQUET_915x76"
        };

        public static readonly string[] ElecPat = { "C_CABLES", "C_SOL", "C_ALL" };

        public static readonly string[] ZonePat = { "SOLID", "ANSI31", "ANSI37" };

        /// <summary>INSUNITS of each unit index: millimetre, centimetre, metre.</summary>
        private static readonly UnitsValue[] Units = { UnitsValue.Millimeters, UnitsValue.Centimeters, UnitsValue.Meters };

        /// <summary>Name of the drawing's current layer.</summary>
        public static string Clayer
        {
            get
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    return ((LayerTableRecord)tr.GetObject(db.Clayer, OpenMode.ForRead)).Name;
                }
            }
        }

        /// <summary>Names of the drawing's layers.</summary>
        public static List<string> GetLayerNames()
        {
            var names = new List<string>();
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                var layers = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForRead);
                foreach (ObjectId id in layers)
                    names.Add(((LayerTableRecord)tr.GetObject(id, OpenMode.ForRead)).Name);
            }
            return names;
        }

        /// <summary>
        /// Unit index of the drawing's INSUNITS: 0 millimetre, 1 centimetre, 2 metre. Any other
        /// unit gives centimetre, the unit the scale presets are written in.
        /// </summary>
        public static int GetModelSpaceUnit()
        {
            int unit = Array.IndexOf(Units, Application.DocumentManager.MdiActiveDocument.Database.Insunits);
            return unit < 0 ? 1 : unit;
        }

        /// <summary>Writes the unit index back to the drawing's INSUNITS.</summary>
        public static void SetModelSpaceUnit(int unit)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            // The palette calls in from outside the command context, so the drawing is locked.
            using (doc.LockDocument())
            {
                doc.Database.Insunits = Units[unit];
            }
        }
    }
}
