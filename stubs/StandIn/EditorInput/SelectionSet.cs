// Stand-in for AutoCAD's selection set (not AutoCAD).
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.EditorInput
{
    public class SelectionSet
    {
        readonly ObjectId[] ids;

        internal SelectionSet(ObjectId[] ids)
        {
            this.ids = ids;
        }

        public ObjectId[] GetObjectIds()
        {
            return (ObjectId[])ids.Clone();
        }
    }
}
