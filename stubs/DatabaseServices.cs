// Stand-in for AutoCAD's DatabaseServices: a drawing's layers, current layer and INSUNITS in
// memory, read through transactions as in AutoCAD. AutoCAD itself is not rebuilt here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode
    {
        ForRead,
        ForWrite
    }

    public enum UnitsValue
    {
        Undefined = 0,
        Inches = 1,
        Millimeters = 4,
        Centimeters = 5,
        Meters = 6
    }

    public struct ObjectId
    {
        internal ObjectId(DBObject target)
        {
            Target = target;
        }

        internal DBObject Target { get; }
    }

    public class DBObject
    {
        public ObjectId ObjectId => new ObjectId(this);
    }

    public class LayerTableRecord : DBObject
    {
        internal LayerTable Owner;

        public string Name { get; set; }

        /// <summary>Removes the layer from the drawing.</summary>
        public void Erase()
        {
            Owner.Records.Remove(this);
        }
    }

    /// <summary>Enumerates the ObjectId of each layer, as AutoCAD's symbol tables do.</summary>
    public class LayerTable : DBObject, IEnumerable
    {
        internal readonly List<LayerTableRecord> Records = new List<LayerTableRecord>();

        public ObjectId Add(LayerTableRecord record)
        {
            record.Owner = this;
            Records.Add(record);
            return record.ObjectId;
        }

        public IEnumerator GetEnumerator()
        {
            return Records.Select(record => record.ObjectId).GetEnumerator();
        }
    }

    public class Database
    {
        private readonly LayerTable layers = new LayerTable();

        public Database(IEnumerable<string> layerNames)
        {
            foreach (string name in new[] { "0" }.Concat(layerNames).Distinct())
                layers.Add(new LayerTableRecord { Name = name });
            Clayer = layers.Records[0].ObjectId;
        }

        public ObjectId LayerTableId => layers.ObjectId;

        public ObjectId Clayer { get; set; }

        public UnitsValue Insunits { get; set; }

        public TransactionManager TransactionManager { get; } = new TransactionManager();
    }

    public class TransactionManager
    {
        public Transaction StartTransaction()
        {
            return new Transaction();
        }
    }

    public sealed class Transaction : IDisposable
    {
        /// <summary>
        /// The OpenMode is ignored and the object itself comes back, so writing to an object opened
        /// ForRead works here; in AutoCAD that write throws.
        /// </summary>
        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return id.Target;
        }

        /// <summary>
        /// Ends nothing, so changes stay whether or not the transaction is committed; in AutoCAD,
        /// disposing a transaction without Commit aborts its changes.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }

        public short TypeCode { get; }

        public object Value { get; }
    }

    public class ResultBuffer
    {
        private readonly List<TypedValue> values = new List<TypedValue>();

        public void Add(TypedValue value)
        {
            values.Add(value);
        }

        public TypedValue[] AsArray()
        {
            return values.ToArray();
        }
    }
}
