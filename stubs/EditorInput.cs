// Stand-in for AutoCAD's EditorInput and Geometry: the plug-in names them but calls nothing of
// them. AutoCAD itself is not rebuilt here.
namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    internal class Tolerance
    {
    }
}
