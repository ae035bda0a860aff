/*
 * Helpers for the working database. CreateLayer adds a named layer inside its own transaction when
 * the layer table lacks it. CreateLine builds a polyline from 2D points, sets its layer and color,
 * and hands it to DNA.Tools.AddEntities.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
namespace CAD
{
    class PublicClass
    {
        public static void CreateLayer(string layerName)
        {

            Database database = HostApplicationServices.WorkingDatabase;
            Transaction transaction = database.TransactionManager.StartTransaction();
            try
            {
                LayerTable layerTable = (LayerTable)transaction.GetObject(database.LayerTableId, OpenMode.ForWrite);
                // Existing layers are left untouched, so calling twice with one name adds only one
                // record.
                if (!layerTable.Has(layerName))
                {
                    LayerTableRecord ltr = new LayerTableRecord();    //新建图层表记录
                    ltr.Name = layerName;
                    // Color index 2 in the AutoCAD Color Index is yellow.
                    ltr.Color = Autodesk.AutoCAD.Colors.Color.FromColorIndex(Autodesk.AutoCAD.Colors.ColorMethod.ByAci, 2);//设置图层颜色，不设置默认为白色。

                    layerTable.Add(ltr);
                    transaction.AddNewlyCreatedDBObject(ltr, true);
                }
                else
                {
                    ObjectId ltrId = layerTable[layerName];

                }
                transaction.Commit();
            }
            catch
            {
                // On any exception Commit is skipped, and disposing the transaction in finally
                // discards its pending changes.
                Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            }
            finally
            {
                transaction.Dispose();
            }
        }
        //画直线
        public static Polyline CreateLine(List<Point2d> P2ds, string Layer, int color)
        {
            Polyline pl = new Polyline();
            pl.Layer = Layer;
            pl.ColorIndex = color;
            for (int i = 0; i < P2ds.Count; i++)
            {
                // Vertex i takes list index i with zero bulge and widths, giving straight
                // segments; an empty list yields a polyline with no vertices.
                pl.AddVertexAt(i, P2ds[i], 0.0, 0.0, 0.0);
            }
            DNA.Tools.AddEntities(pl);
            return pl;
        }

    }
}
