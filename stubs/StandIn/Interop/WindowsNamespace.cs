// Stand-in for AutoCAD's Windows namespace (not AutoCAD): the plug-in only imports it, so it holds no working type.
namespace Autodesk.AutoCAD.Windows
{
    internal static class ImportedOnly
    {
    }
}
