/*
 * Checks that initializing myClass in a new drawing adds a visible eleven-button toolbar whose
 * every macro names a command that myClass declares.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class ToolbarTests
    {
        [Fact]
        public void Loading_builds_the_toolbar_whose_eleven_buttons_run_commands_of_myClass()
        {
            Drawing.New();
            new myClass().Initialize();

            AcadToolbar toolbar = ((AcadApplication)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication).MenuGroups.Item("ACAD").Toolbars.Last();
            string[] commands = typeof(myClass).GetMethods().Select(m => m.GetCustomAttribute<CommandMethodAttribute>()).Where(a => a != null).Select(a => a.GlobalName).ToArray();
            Assert.Equal("您自己工具栏的名称", toolbar.Name);
            Assert.True(toolbar.Visible);
            Assert.Equal(11, toolbar.Count);
            // Macros end in a space, as the last button's does, so it is trimmed before matching
            // against the CommandMethod global names gathered above.
            Assert.All(toolbar, button => Assert.Contains(button.Macro.TrimEnd(' '), commands));
            Assert.Equal("用户分配表", toolbar[0].Name);
            Assert.Equal("DelReEl ", toolbar[10].Macro);
        }
    }
}
