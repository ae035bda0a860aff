// Stand-in for AutoCAD's DatabaseServices (not AutoCAD).
namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode
    {
        ForRead,
        ForWrite
    }
}
