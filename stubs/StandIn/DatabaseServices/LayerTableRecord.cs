// Stand-in for AutoCAD's layer record (not AutoCAD).
namespace Autodesk.AutoCAD.DatabaseServices
{
    public class LayerTableRecord : SymbolTableRecord
    {
        public Colors.Color Color { get; set; } = Colors.Color.FromColorIndex(Colors.ColorMethod.ByAci, 7);
        public bool IsOff { get; set; }
        public bool IsLocked { get; set; }
    }
}
