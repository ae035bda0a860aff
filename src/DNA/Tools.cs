using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace DNA
{
    /// <summary>
    /// 绘图工具：当前图形、命令行，以及向当前空间添加实体、插入图块和缩放实体。
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// One wrapper is enough, as it finds the active document on each call.
        /// </summary>
        static readonly EditorWrapper editor = new EditorWrapper();

        public static Database Database
        {
            get { return HostApplicationServices.WorkingDatabase; }
        }

        public static EditorWrapper Editor
        {
            get { return editor; }
        }

        /// <summary>
        /// 在一个事务中把实体加入当前空间。
        /// </summary>
        public static void AddEntities(params Entity[] entities)
        {
            // Entities must be new, not yet in any drawing.
            Database db = Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTableRecord space = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                foreach (Entity entity in entities)
                {
                    space.AppendEntity(entity);
                    tr.AddNewlyCreatedDBObject(entity, true);
                }
                tr.Commit();
            }
        }

        /// <summary>
        /// 在指定图层插入图形中已有的图块；图形中没有该图块时不插入。
        /// </summary>
        public static void InsertBlockReference(string layer, string blockName, Point3d position, Scale3d scale, double rotation)
        {
            Database db = Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);
                // A missing block returns before Commit, so nothing changes and the caller is not
                // told.
                if (!bt.Has(blockName))
                {
                    return;
                }
                BlockReference br = new BlockReference(position, bt[blockName]);
                br.Layer = layer;
                br.ScaleFactors = scale;
                // Rotation is in radians.
                br.Rotation = rotation;
                // AddEntities nests its own transaction, and the entity is kept only because this
                // outer one commits next.
                AddEntities(br);
                tr.Commit();
            }
        }

        /// <summary>
        /// 以基点为中心按比例缩放实体。
        /// </summary>
        public static void Scale(Entity entity, Point3d basePoint, double factor)
        {
            // Factor 2 about (1,1) moves (3,1) to (5,1).
            entity.TransformBy(Matrix3d.Scaling(factor, basePoint));
        }
    }
}
