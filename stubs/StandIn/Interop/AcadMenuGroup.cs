// Stand-in for AutoCAD's ActiveX menu group (not AutoCAD).
namespace Autodesk.AutoCAD.Interop
{
    public class AcadMenuGroup
    {
        readonly AcadToolbars toolbars = new AcadToolbars();

        public AcadMenuGroup(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public AcadToolbars Toolbars { get { return toolbars; } }
    }
}
