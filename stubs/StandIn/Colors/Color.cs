// Stand-in for AutoCAD's colours (not AutoCAD): an AutoCAD colour index.
namespace Autodesk.AutoCAD.Colors
{
    public class Color
    {
        Color(short index)
        {
            ColorIndex = index;
        }

        public short ColorIndex { get; private set; }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
        {
            return new Color(colorIndex);
        }
    }
}
