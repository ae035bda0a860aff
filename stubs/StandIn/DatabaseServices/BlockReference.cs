// Stand-in for AutoCAD's block reference (not AutoCAD): an insert of a block definition.
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class BlockReference : Entity
    {
        readonly ObjectId blockId;

        public BlockReference(Point3d position, ObjectId blockTableRecord)
        {
            Position = position;
            blockId = blockTableRecord;
        }

        public string Name { get { return ((BlockTableRecord)blockId.GetObject()).Name; } }
        public Point3d Position { get; set; }
        public Scale3d ScaleFactors { get; set; } = new Scale3d(1, 1, 1);
        public double Rotation { get; set; }
        public double UnitFactor { get { return 1.0; } }

        /// <summary>
        /// Rotation stays unchanged here, while AutoCAD also applies the matrix's rotation.
        /// </summary>
        public override void TransformBy(Matrix3d transform)
        {
            double f = transform.ScaleFactor;
            Position = Position.TransformBy(transform);
            ScaleFactors = new Scale3d(ScaleFactors.X * f, ScaleFactors.Y * f, ScaleFactors.Z * f);
        }

        public override Point3d[] StandInPoints()
        {
            return new[] { Position };
        }
    }
}
