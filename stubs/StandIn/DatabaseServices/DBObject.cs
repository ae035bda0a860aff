// Stand-in for AutoCAD's DatabaseServices (not AutoCAD): an object of a drawing, with its handle.
namespace Autodesk.AutoCAD.DatabaseServices
{
    public abstract class DBObject
    {
        public ObjectId ObjectId { get; internal set; }
        public long Handle { get; internal set; }
        public Database Database { get; internal set; }
        public bool IsErased { get; private set; }
        internal BlockTableRecord Owner { get; set; }

        /// <summary>A copy outside the drawing: it has no id, handle or owner.</summary>
        public virtual object Clone()
        {
            DBObject copy = (DBObject)MemberwiseClone();
            copy.ObjectId = ObjectId.Null;
            copy.Handle = 0;
            copy.Database = null;
            copy.Owner = null;
            return copy;
        }

        public void Erase()
        {
            IsErased = true;
            if (Owner != null)
            {
                Owner.Remove(ObjectId);
            }
        }
    }
}
