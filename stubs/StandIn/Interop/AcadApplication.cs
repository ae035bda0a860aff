// Stand-in for AutoCAD's ActiveX application object (not AutoCAD): only the menu groups that hold toolbars.
namespace Autodesk.AutoCAD.Interop
{
    public class AcadApplication
    {
        readonly AcadMenuGroups menuGroups = new AcadMenuGroups();

        public AcadMenuGroups MenuGroups { get { return menuGroups; } }
    }
}
