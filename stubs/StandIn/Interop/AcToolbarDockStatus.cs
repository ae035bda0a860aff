// Stand-in for AutoCAD's ActiveX enums (not AutoCAD).
namespace Autodesk.AutoCAD.Interop.Common
{
    public enum AcToolbarDockStatus
    {
        acToolbarDockTop,
        acToolbarDockBottom,
        acToolbarDockLeft,
        acToolbarDockRight,
        acToolbarFloating
    }
}
