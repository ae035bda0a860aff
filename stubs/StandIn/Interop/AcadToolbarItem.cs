// Stand-in for AutoCAD's ActiveX toolbar button (not AutoCAD).
namespace Autodesk.AutoCAD.Interop
{
    public class AcadToolbarItem
    {
        public AcadToolbarItem(string name, string helpString, string macro)
        {
            Name = name;
            Macro = macro;
        }

        public string Name { get; private set; }
        public string Macro { get; private set; }
    }
}
