// Stand-in for AutoCAD's entities (not AutoCAD): a new entity is on layer "0" with colour ByLayer (256).
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public abstract class Entity : DBObject
    {
        public string Layer { get; set; } = "0";
        public int ColorIndex { get; set; } = 256;
        public ObjectId LinetypeId { get; set; }
        public double LinetypeScale { get; set; } = 1.0;

        public abstract void TransformBy(Matrix3d transform);

        /// <summary>The points that window selection tests and that the host lists.</summary>
        public abstract Point3d[] StandInPoints();
    }
}
