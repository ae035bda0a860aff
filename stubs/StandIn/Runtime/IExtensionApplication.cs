// Stand-in for AutoCAD's Runtime API (not AutoCAD): the host calls Initialize when it loads a plug-in.
namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }
}
