/*
 * Declares an interop delegate that receives an int paint type and returns an int result.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [TypeIdentifier("83A33D31-27C5-11CE-BFD4-00400513BB57", "SolidWorks.Interop.sldworks.DModelViewEvents_RepaintNotifyEventHandler")]
    public delegate int DModelViewEvents_RepaintNotifyEventHandler(int paintType);
}
