// Stand-in for Excel's interop (not Office): the plug-in only imports this namespace, so it holds no working type.
namespace Microsoft.Office.Interop.Excel
{
    internal static class ImportedOnly
    {
    }
}
