// Stand-in for AutoCAD's ActiveX toolbars (not AutoCAD): records every toolbar added, so the host can show them.
using System.Collections.Generic;

namespace Autodesk.AutoCAD.Interop
{
    public class AcadToolbars : List<AcadToolbar>
    {
        public AcadToolbar Add(string toolbarName)
        {
            AcadToolbar toolbar = new AcadToolbar(toolbarName);
            base.Add(toolbar);
            return toolbar;
        }
    }
}
