using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace DNA
{
    /// <summary>
    /// 当前文档命令行的简单封装。
    /// </summary>
    public class EditorWrapper
    {
        /// <summary>
        /// Read on every use rather than stored, so commands reach whichever document is active at
        /// that moment.
        /// </summary>
        Editor Ed
        {
            get { return Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor; }
        }

        /// <summary>
        /// 取点；取消或输入有误时返回 null。
        /// </summary>
        public Point3d? GetPoint(string message)
        {
            PromptPointResult res = Ed.GetPoint(message);
            if (res.Status != PromptStatus.OK)
            {
                return null;
            }
            return res.Value;
        }

        /// <summary>
        /// These pass the raw result through, unlike GetPoint, so callers must check Status
        /// themselves because a cancel still returns a result.
        /// </summary>
        public PromptEntityResult GetEntity(string message)
        {
            return Ed.GetEntity(message);
        }

        public PromptSelectionResult GetSelection()
        {
            return Ed.GetSelection();
        }

        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon)
        {
            return Ed.SelectWindowPolygon(polygon);
        }

        public void WriteMessage(string message)
        {
            Ed.WriteMessage(message);
        }
    }
}
