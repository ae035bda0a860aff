// Stand-in for AutoCAD's DatabaseServices (not AutoCAD).
namespace Autodesk.AutoCAD.DatabaseServices
{
    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }
    }
}
