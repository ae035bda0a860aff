// Stand-in for AutoCAD's object ids (not AutoCAD): an id points at its object; the default id is null.
namespace Autodesk.AutoCAD.DatabaseServices
{
    public struct ObjectId
    {
        readonly DBObject obj;

        internal ObjectId(DBObject obj)
        {
            this.obj = obj;
        }

        public static ObjectId Null { get { return new ObjectId(); } }

        public bool IsNull { get { return obj == null; } }

        public long Handle { get { return obj == null ? 0 : obj.Handle; } }

        internal DBObject GetObject()
        {
            return obj;
        }

        public override bool Equals(object other)
        {
            return other is ObjectId && ((ObjectId)other).obj == obj;
        }

        public override int GetHashCode()
        {
            return obj == null ? 0 : obj.GetHashCode();
        }

        public override string ToString()
        {
            return Handle.ToString();
        }
    }
}
