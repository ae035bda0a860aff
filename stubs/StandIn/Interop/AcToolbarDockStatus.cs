// Stand-in for AutoCAD's ActiveX enums (not AutoCAD).
namespace Autodesk.AutoCAD.Interop.Common
{
    public enum AcToolbarDockStatus
    {
        acToolbarDockTop = 0,
        acToolbarDockBottom = 1,
        acToolbarDockLeft = 2,
        acToolbarDockRight = 3,
        acToolbarFloating = 4
    }
}
