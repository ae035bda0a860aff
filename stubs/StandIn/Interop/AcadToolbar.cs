// Stand-in for AutoCAD's ActiveX toolbar (not AutoCAD): records its buttons so the host can show and run them.
using System.Collections.Generic;
using Autodesk.AutoCAD.Interop.Common;

namespace Autodesk.AutoCAD.Interop
{
    public class AcadToolbar : List<AcadToolbarItem>
    {
        public AcadToolbar(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public bool Visible { get; set; }
        public AcToolbarDockStatus DockStatus { get; private set; } = AcToolbarDockStatus.acToolbarFloating;

        public AcadToolbarItem AddToolbarButton(object index, string name, string helpString, string macro, object flyoutButton)
        {
            AcadToolbarItem item = new AcadToolbarItem(name, helpString, macro);
            Insert((int)index, item);
            return item;
        }

        public void Dock(AcToolbarDockStatus side)
        {
            DockStatus = side;
        }
    }
}
