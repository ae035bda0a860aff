// Stand-in for AutoCAD's symbol tables (not AutoCAD): names compare without case; a missing name throws when indexed.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public abstract class SymbolTable : DBObject, IEnumerable
    {
        readonly List<SymbolTableRecord> records = new List<SymbolTableRecord>();

        public bool Has(string name)
        {
            return Find(name) != null;
        }

        public ObjectId this[string name]
        {
            get
            {
                SymbolTableRecord record = Find(name);
                if (record == null)
                {
                    throw new KeyNotFoundException("eKeyNotFound: " + name);
                }
                return record.ObjectId;
            }
        }

        public ObjectId Add(SymbolTableRecord record)
        {
            if (Has(record.Name))
            {
                throw new ArgumentException("eDuplicateRecordName: " + record.Name);
            }
            records.Add(record);
            return Database.Register(record);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (SymbolTableRecord record in records.ToArray())
            {
                yield return record.ObjectId;
            }
        }

        SymbolTableRecord Find(string name)
        {
            return records.Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
