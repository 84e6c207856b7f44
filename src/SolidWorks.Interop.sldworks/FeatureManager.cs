/*
 * An empty interface, so a part's manager offers nothing to call.
 */
namespace SolidWorks.Interop.sldworks
{
    public interface FeatureManager
    {
    }
}
