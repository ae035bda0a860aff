// Stand-in for AutoCAD's symbol tables and their records (not AutoCAD).
namespace Autodesk.AutoCAD.DatabaseServices
{
    public class LayerTable : SymbolTable { }

    public class TextStyleTable : SymbolTable { }

    public class LinetypeTable : SymbolTable { }

    public class BlockTable : SymbolTable { }

    public class TextStyleTableRecord : SymbolTableRecord { }

    public class LinetypeTableRecord : SymbolTableRecord { }
}
