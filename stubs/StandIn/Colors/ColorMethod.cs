// Stand-in for AutoCAD's colours (not AutoCAD).
namespace Autodesk.AutoCAD.Colors
{
    public enum ColorMethod
    {
        ByLayer,
        ByBlock,
        ByAci
    }
}
