using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using 有线电视网络CAD辅助设计;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CAD.Tests
{
    /// <summary>
    /// Test plumbing: a new drawing for each test, the editor's answers, the drawing's entities, and
    /// the forms' controls and handlers reached by reflection.
    /// </summary>
    static class Drawing
    {
        /// <summary>Starts a new drawing with these editor answers, one a line, and forgets myClass's kept windows.</summary>
        public static Database New(params string[] answers)
        {
            HostApplicationServices.WorkingDatabase = new Database();
            Answer(answers);
            foreach (FieldInfo f in typeof(myClass).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                f.SetValue(null, null);
            }
            return HostApplicationServices.WorkingDatabase;
        }

        public static void Answer(params string[] answers)
        {
            Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.Input = new StringReader(string.Join("\n", answers) + "\n");
        }

        public static List<Entity> Entities()
        {
            Database db = HostApplicationServices.WorkingDatabase;
            Transaction tr = db.TransactionManager.StartTransaction();
            return ((BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead)).Cast<ObjectId>().Select(id => (Entity)tr.GetObject(id, OpenMode.ForRead)).ToList();
        }

        public static List<T> All<T>() where T : Entity
        {
            return Entities().OfType<T>().ToList();
        }

        public static T Add<T>(T entity) where T : Entity
        {
            DNA.Tools.AddEntities(entity);
            return entity;
        }

        public static Polyline Line(string layer, params double[] xy)
        {
            Polyline pl = new Polyline();
            pl.Layer = layer;
            for (int i = 0; i < xy.Length; i += 2)
            {
                pl.AddVertexAt(pl.NumberOfVertices, new Autodesk.AutoCAD.Geometry.Point2d(xy[i], xy[i + 1]), 0, 0, 0);
            }
            return Add(pl);
        }

        public static void DefineBlock(string name)
        {
            Database db = HostApplicationServices.WorkingDatabase;
            ((BlockTable)db.TransactionManager.StartTransaction().GetObject(db.BlockTableId, OpenMode.ForWrite)).Add(new BlockTableRecord { Name = name });
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static TreeView Tree(Form form)
        {
            return Field<TreeView>(form, "treeView1");
        }

        /// <summary>Runs a form's private event handler as a click would.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Clicks the menu item with this text, anywhere in the form's context menu.</summary>
        public static void Menu(Form form, string text)
        {
            ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuStrip1");
            Items(menu.Items).First(i => i.Text == text).PerformClick();
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripMenuItem)
                {
                    foreach (ToolStripItem sub in Items(((ToolStripMenuItem)item).DropDownItems))
                    {
                        yield return sub;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a toolbar command that shows a modal window, acts on the window once it is open, then
        /// closes it so that the command returns.
        /// </summary>
        public static void WhileShown(Action command, Action<Form> act)
        {
            System.Exception failure = null;
            WhenOpen<Form>(form =>
            {
                try
                {
                    act(form);
                }
                catch (System.Exception e)
                {
                    failure = e;
                }
                form.Hide();
            });
            command();
            if (failure != null)
            {
                throw new Xunit.Sdk.XunitException("while the window was open: " + failure);
            }
        }

        /// <summary>Acts on the next open form of type T (a modal dialog), from a timer of the dialog's own loop.</summary>
        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>Fills the next dialog of type T and presses its button named OK or Cancel.</summary>
        public static void Press<T>(string button, Action<T> fill = null) where T : Form
        {
            WhenOpen<T>(dialog =>
            {
                if (fill != null)
                {
                    fill(dialog);
                }
                Field<Button>(dialog, button).PerformClick();
            });
        }
    }
}
