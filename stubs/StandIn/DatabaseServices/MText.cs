// Stand-in for AutoCAD's multiline text (not AutoCAD).
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class MText : Entity
    {
        public string Contents { get; set; } = "";
        public Point3d Location { get; set; }
        public ObjectId TextStyleId { get; set; }
        public AttachmentPoint Attachment { get; set; } = AttachmentPoint.TopLeft;
        public double TextHeight { get; set; } = 2.5;

        /// <summary>
        /// Matrix rotation is ignored here, unlike AutoCAD.
        /// </summary>
        public override void TransformBy(Matrix3d transform)
        {
            Location = Location.TransformBy(transform);
            TextHeight *= transform.ScaleFactor;
        }

        public override Point3d[] StandInPoints()
        {
            return new[] { Location };
        }
    }
}
