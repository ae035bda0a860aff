// Stand-in for AutoCAD's DatabaseServices (not AutoCAD): the drawing that commands work on; a test sets a new one.
namespace Autodesk.AutoCAD.DatabaseServices
{
    public static class HostApplicationServices
    {
        public static Database WorkingDatabase { get; set; } = new Database();
    }
}
