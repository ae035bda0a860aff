// Stand-in for AutoCAD's transactions (not AutoCAD): objects are changed in place, so nothing is rolled back.
using System;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Transaction : IDisposable
    {
        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            if (id.IsNull || id.GetObject().IsErased)
            {
                throw new InvalidOperationException("eNullObjectId or erased object");
            }
            return id.GetObject();
        }

        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            return GetObject(id, mode);
        }

        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
        }

        public void Commit()
        {
        }

        public void Dispose()
        {
        }
    }
}
