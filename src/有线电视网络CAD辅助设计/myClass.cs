/*
 * Plugs into AutoCAD as an extension application: Initialize runs when the assembly loads and
 * builds a docked toolbar whose buttons send the command names registered by the CommandMethod
 * methods below. Dialog commands create their form lazily in a static field and reshow that same
 * instance modally, so each form keeps its state between calls. The other commands construct a
 * fresh object per call, and that construction does the work.
 */
using Autodesk.AutoCAD.Runtime;
using CAD;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using Autodesk.AutoCAD.EditorInput;

namespace 有线电视网络CAD辅助设计
{
    public class myClass : Autodesk.AutoCAD.Runtime.IExtensionApplication
    {
        /// <summary>
        /// These static fields live for the whole AutoCAD session and are shared across documents,
        /// since the command methods are static.
        /// </summary>
        static ModelessForm MForm = null;
        static TopoLogy pathpage = null;
        static OpticalGraph opticalGraph = null;
        static OpticalTopology opticalTopology = null;
        static MovePoint movePoint = null;

        public void Initialize()
        {
            AddToolBar();
        }
        public void Terminate()
        {
        }
        public void AddToolBar()
        {
            Autodesk.AutoCAD.Interop.AcadApplication acadApp = (Autodesk.AutoCAD.Interop.AcadApplication)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;

            AcadToolbar tb = null;
            try
            {
                // Adds a new toolbar to the ACAD menu group; a COM failure here or in any button
                // call falls to the catch, which only prints a message.
                tb = acadApp.MenuGroups.Item("ACAD").Toolbars.Add("您自己工具栏的名称");
                // Each button macro ends with a space, which AutoCAD treats as Enter so the
                // command runs on click; the text must match a CommandMethod name.
                tb.AddToolbarButton(0, "用户分配表", "用户分配表", "Cmd1 ", false);
                tb.AddToolbarButton(1, "原理图", "原理图", "PathPage ", false);
                tb.AddToolbarButton(2, "配纤图", "配纤图", "OpticalGraph ", false);
                tb.AddToolbarButton(3, "光纤拓朴图", "光纤拓朴图", "OpticalTopology ", false);
                tb.AddToolbarButton(4, "OSS元素修改", "OSS元素修改", "MovePoint ", false);
                tb.AddToolbarButton(5, "端点连线", "OSS元素修改", "P_and_P ", false);
                tb.AddToolbarButton(6, "线端连线(电缆)", "OSS元素修改", "Polyline_PToP_C ", false);
                tb.AddToolbarButton(7, "线端连线(光缆)", "OSS元素修改", "Polyline_PToP_O ", false);
                tb.AddToolbarButton(8, "创建边线", "OSS元素修改", "CreactPolyline_FG ", false);
                tb.AddToolbarButton(9, "插入端点", "OSS元素修改", "AddVertex ", false);
                tb.AddToolbarButton(10, "删除重复元素", "OSS元素修改", "DelReEl ", false);

                // Docked on the right and made visible only after all buttons are added.
                tb.Dock(AcToolbarDockStatus.acToolbarDockRight);
                tb.Visible = true;

            }
            catch
            {
                Editor ed = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
                ed.WriteMessage("加载工具栏出错……");
            }


        }

        [CommandMethod("Cmd1")]
        public static void Cmd1()
        {
            if (MForm == null)
            {
                MForm = new ModelessForm();
            }
            // ShowDialog blocks the command until the form closes; a form closed this way is
            // hidden rather than disposed, so the cached instance can be shown again.
            MForm.ShowDialog();
        }

        [CommandMethod("PathPage")]
        public static void PathPage()
        {
            if (pathpage == null)
            {
                pathpage = new TopoLogy();
            }
            pathpage.ShowDialog();
        }
        [CommandMethod("OpticalGraph")]
        public static void OpticalGraph()
        {
            if (opticalGraph == null)
            {
                opticalGraph = new OpticalGraph();
            }
            opticalGraph.ShowDialog();
        }
        [CommandMethod("OpticalTopology")]
        public static void OpticalTopology()
        {
            if (opticalTopology == null)
            {
                opticalTopology = new OpticalTopology();
            }
            opticalTopology.ShowDialog();
        }

        [CommandMethod("MovePoint")]
        public static void MovePoint()
        {
            if (movePoint == null)
            {
                movePoint = new MovePoint();
            }
            movePoint.ShowDialog();
        }

        [CommandMethod("P_and_P")]
        public static void P_and_P()
        {
            // The instance is not kept; the next call starts over.
            new P_and_P();
        }

        [CommandMethod("DelReEl")]
        public static void DelReEl()
        {
            new DelReEL();
        }

        [CommandMethod("Polyline_PToP_C")]
        public static void Polyline_PToP_C()
        {
            // The cable and optical variants share Polyline_PToP and differ only in the layer name
            // and selection prompt passed in.
            new Polyline_PToP("GD-07-01-电缆网络-t", "\n 选取电缆");
        }

        [CommandMethod("Polyline_PToP_O")]
        public static void Polyline_PToP_O()
        {
            new Polyline_PToP("GD-06-光缆网络-t", "\n 选取光缆");
        }

        //创建边线
        [CommandMethod("CreactPolyline_FG")]
        public static void CreactPolyline_FG()
        {
            new CreactPolyline_FG();
        }
        //插入顶点
        [CommandMethod("AddVertex")]
        public static void AddVertex()
        {
            new AddVertex();
        }
    }
}
