// Stand-in host that does AutoCAD's part (not AutoCAD): `mono Host.exe <plug-in>.dll` loads the plug-in, calls
// Initialize, prints the toolbar it built, then reads lines from standard input:
//   BLOCK name                                  define an empty block
//   PLINE layer x,y x,y ...                     add a polyline
//   INSERT name layer x,y [scale [rotation]]    add a block reference (defining the block when missing)
//   LIST                                        print every entity
//   any other word                              run the plug-in's command of that name (case does not matter)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Runtime;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: mono Host.exe <plug-in>.dll");
            return 2;
        }
        Assembly plugin = Assembly.LoadFrom(args[0]);
        Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        foreach (Type type in plugin.GetTypes())
        {
            if (typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract)
            {
                ((IExtensionApplication)Activator.CreateInstance(type)).Initialize();
            }
            // Only public static methods are collected, unlike AutoCAD, which also runs instance
            // command methods.
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                CommandMethodAttribute command = method.GetCustomAttribute<CommandMethodAttribute>();
                if (command != null)
                {
                    commands[command.GlobalName] = method;
                }
            }
        }
        foreach (AcadToolbar toolbar in ((AcadApplication)Application.AcadApplication).MenuGroups.Item("ACAD").Toolbars)
        {
            Console.WriteLine("工具栏 " + toolbar.Name + " (" + toolbar.DockStatus + ")");
            for (int i = 0; i < toolbar.Count; i++)
            {
                Console.WriteLine("  [" + i + "] " + toolbar[i].Name + " -> " + toolbar[i].Macro.Trim());
            }
        }
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            Console.WriteLine("命令: " + line.Trim());
            try
            {
                Run(words, commands);
            }
            catch (System.Exception e)
            {
                Console.WriteLine("\n" + (e is TargetInvocationException ? e.InnerException : e).Message);
            }
            Console.WriteLine();
        }
        return 0;
    }

    static void Run(string[] words, Dictionary<string, MethodInfo> commands)
    {
        Database db = HostApplicationServices.WorkingDatabase;
        switch (words[0].ToUpperInvariant())
        {
            case "BLOCK":
                DefineBlock(db, words[1]);
                break;
            case "PLINE":
                Polyline pl = new Polyline();
                pl.Layer = Layer(db, words[1]);
                for (int i = 2; i < words.Length; i++)
                {
                    Point3d p = ParsePoint(words[i]);
                    pl.AddVertexAt(pl.NumberOfVertices, new Point2d(p.X, p.Y), 0, 0, 0);
                }
                Add(db, pl);
                break;
            case "INSERT":
                BlockReference br = new BlockReference(ParsePoint(words[3]), DefineBlock(db, words[1]));
                br.Layer = Layer(db, words[2]);
                if (words.Length > 4)
                {
                    double s = double.Parse(words[4], CultureInfo.InvariantCulture);
                    br.ScaleFactors = new Scale3d(s, s, s);
                }
                if (words.Length > 5)
                {
                    br.Rotation = double.Parse(words[5], CultureInfo.InvariantCulture);
                }
                Add(db, br);
                break;
            case "LIST":
                foreach (ObjectId id in (BlockTableRecord)db.TransactionManager.StartTransaction().GetObject(db.CurrentSpaceId, OpenMode.ForRead))
                {
                    Console.WriteLine(Describe((Entity)db.TransactionManager.StartTransaction().GetObject(id, OpenMode.ForRead)));
                }
                break;
            default:
                MethodInfo command;
                if (!commands.TryGetValue(words[0], out command))
                {
                    Console.WriteLine("未知命令 \"" + words[0] + "\"");
                    return;
                }
                command.Invoke(null, null);
                break;
        }
    }

    static string Describe(Entity e)
    {
        StringBuilder s = new StringBuilder();
        s.Append(e.Handle + " " + e.GetType().Name + " 图层=" + e.Layer + " 颜色=" + e.ColorIndex);
        if (e is BlockReference)
        {
            BlockReference br = (BlockReference)e;
            s.Append(" 块=" + br.Name + " 比例=" + br.ScaleFactors.X + " 转角=" + br.Rotation);
        }
        if (e is MText)
        {
            s.Append(" 文字=\"" + ((MText)e).Contents + "\"");
        }
        if (e is Polyline && ((Polyline)e).Closed)
        {
            s.Append(" 闭合");
        }
        s.Append(" 点=" + string.Join(" ", e.StandInPoints().Select(p => Format(p.X) + "," + Format(p.Y))));
        return s.ToString();
    }

    static string Format(double v)
    {
        return Math.Round(v, 4).ToString(CultureInfo.InvariantCulture);
    }

    static Point3d ParsePoint(string text)
    {
        double[] xy = text.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        return new Point3d(xy[0], xy[1], xy.Length > 2 ? xy[2] : 0);
    }

    static ObjectId DefineBlock(Database db, string name)
    {
        BlockTable blocks = (BlockTable)db.TransactionManager.StartTransaction().GetObject(db.BlockTableId, OpenMode.ForWrite);
        return blocks.Has(name) ? blocks[name] : blocks.Add(new BlockTableRecord { Name = name });
    }

    static string Layer(Database db, string name)
    {
        LayerTable layers = (LayerTable)db.TransactionManager.StartTransaction().GetObject(db.LayerTableId, OpenMode.ForWrite);
        if (!layers.Has(name))
        {
            layers.Add(new LayerTableRecord { Name = name });
        }
        return name;
    }

    static void Add(Database db, Entity e)
    {
        ((BlockTableRecord)db.TransactionManager.StartTransaction().GetObject(db.CurrentSpaceId, OpenMode.ForWrite)).AppendEntity(e);
        Console.WriteLine("已添加 " + e.Handle);
    }
}
