// Stand-in for AutoCAD's ApplicationServices (not AutoCAD): one document and the toolbar interop object.
namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        static readonly DocumentCollection documents = new DocumentCollection();
        static readonly Interop.AcadApplication acadApplication = new Interop.AcadApplication();

        public static DocumentCollection DocumentManager { get { return documents; } }

        public static object AcadApplication { get { return acadApplication; } }
    }
}
