using System.Collections.Generic;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace CAD
{
    /// <summary>
    /// 删除重复元素：选择集中种类、图层与几何都相同的实体只保留第一个。
    /// </summary>
    class DelReEL
    {
        public DelReEL()
        {
            PromptSelectionResult selectionRes = DNA.Tools.Editor.GetSelection();
            if (selectionRes.Status != PromptStatus.OK)
            {
                DNA.Tools.Editor.WriteMessage("\n 未选取对象");
                return;
            }
            int count = 0;
            HashSet<string> keys = new HashSet<string>();
            using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction())
            {
                foreach (ObjectId id in selectionRes.Value.GetObjectIds())
                {
                    Entity ent = tr.GetObject(id, OpenMode.ForWrite) as Entity;
                    string key = ent == null ? null : Key(ent);
                    if (key != null && !keys.Add(key))
                    {
                        ent.Erase();
                        count++;
                    }
                }
                tr.Commit();
            }
            DNA.Tools.Editor.WriteMessage("\n 删除重复元素 " + count + " 个");
        }

        /// <summary>
        /// 种类、图层与几何组成的比较键；不比较的种类返回 null。
        /// </summary>
        private static string Key(Entity ent)
        {
            StringBuilder key = new StringBuilder(ent.GetType().Name + "|" + ent.Layer);
            if (ent is Polyline)
            {
                Polyline pl = (Polyline)ent;
                for (int i = 0; i < pl.NumberOfVertices; i++)
                {
                    key.Append("|" + pl.GetPoint2dAt(i).X.ToString("R") + "," + pl.GetPoint2dAt(i).Y.ToString("R"));
                }
            }
            else if (ent is BlockReference)
            {
                BlockReference br = (BlockReference)ent;
                key.Append("|" + br.Name + "|" + br.Position + "|" + br.ScaleFactors.X + "," + br.ScaleFactors.Y + "," + br.ScaleFactors.Z + "|" + br.Rotation);
            }
            else if (ent is MText)
            {
                MText mt = (MText)ent;
                key.Append("|" + mt.Contents + "|" + mt.Location);
            }
            else
            {
                return null;
            }
            return key.ToString();
        }
    }
}
