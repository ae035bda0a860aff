// Stand-in for AutoCAD's colours (not AutoCAD): an AutoCAD colour index.
namespace Autodesk.AutoCAD.Colors
{
    public class Color
    {
        Color(ColorMethod method, short index)
        {
            ColorMethod = method;
            ColorIndex = index;
        }

        public ColorMethod ColorMethod { get; private set; }
        public short ColorIndex { get; private set; }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
        {
            return new Color(colorMethod, colorIndex);
        }
    }
}
