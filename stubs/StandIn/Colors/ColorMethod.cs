// Stand-in for AutoCAD's colours (not AutoCAD).
namespace Autodesk.AutoCAD.Colors
{
    public enum ColorMethod
    {
        ByLayer = 192,
        ByBlock = 193,
        ByAci = 195
    }
}
