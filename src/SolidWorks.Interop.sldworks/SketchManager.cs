/*
 * An empty interface; each part creates its own instance.
 */
namespace SolidWorks.Interop.sldworks
{
    public interface SketchManager
    {
    }
}
