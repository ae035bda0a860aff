// Stand-in for AutoCAD's ApplicationServices (not AutoCAD): the host has a single active document.
namespace Autodesk.AutoCAD.ApplicationServices
{
    public class DocumentCollection
    {
        readonly Document active = new Document();

        public Document MdiActiveDocument { get { return active; } }
    }
}
