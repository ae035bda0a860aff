// Stand-in for AutoCAD's EditorInput (not AutoCAD).
namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus
    {
        None,
        Modeless,
        Other,
        OK,
        Keyword,
        Cancel,
        Error
    }
}
