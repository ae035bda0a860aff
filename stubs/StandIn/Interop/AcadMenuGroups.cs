// Stand-in for AutoCAD's ActiveX menu groups (not AutoCAD): the one menu group "ACAD".
using System;
using System.Collections.Generic;

namespace Autodesk.AutoCAD.Interop
{
    public class AcadMenuGroups
    {
        readonly List<AcadMenuGroup> groups = new List<AcadMenuGroup> { new AcadMenuGroup("ACAD") };

        public AcadMenuGroup Item(object index)
        {
            AcadMenuGroup group = index is int ? groups[(int)index] : groups.Find(g => g.Name.Equals((string)index, StringComparison.OrdinalIgnoreCase));
            if (group == null)
            {
                throw new ArgumentException("No menu group " + index);
            }
            return group;
        }
    }
}
