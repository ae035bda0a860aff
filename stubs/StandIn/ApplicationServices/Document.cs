// Stand-in for AutoCAD's ApplicationServices (not AutoCAD): the document's drawing is the working database.
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        readonly Editor editor = new Editor();

        public Editor Editor { get { return editor; } }

        public Database Database { get { return HostApplicationServices.WorkingDatabase; } }
    }
}
