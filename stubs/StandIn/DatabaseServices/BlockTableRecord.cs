// Stand-in for AutoCAD's block record (not AutoCAD): a block definition, or the model space, holding entities.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class BlockTableRecord : SymbolTableRecord, IEnumerable
    {
        public const string ModelSpace = "*Model_Space";

        readonly List<ObjectId> entities = new List<ObjectId>();

        public ObjectId AppendEntity(Entity entity)
        {
            Database.Register(entity);
            entity.Owner = this;
            entities.Add(entity.ObjectId);
            return entity.ObjectId;
        }

        internal void Remove(ObjectId id)
        {
            entities.Remove(id);
        }

        public IEnumerator GetEnumerator()
        {
            return entities.ToArray().GetEnumerator();
        }
    }
}
