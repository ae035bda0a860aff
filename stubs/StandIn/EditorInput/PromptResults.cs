// Stand-in for AutoCAD's prompt results (not AutoCAD).
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.EditorInput
{
    public class PromptResult
    {
        public PromptStatus Status { get; internal set; }
    }

    public class PromptPointResult : PromptResult
    {
        public Point3d Value { get; internal set; }
    }

    public class PromptEntityResult : PromptResult
    {
        public ObjectId ObjectId { get; internal set; }
    }

    public class PromptSelectionResult : PromptResult
    {
        public SelectionSet Value { get; internal set; }
    }
}
