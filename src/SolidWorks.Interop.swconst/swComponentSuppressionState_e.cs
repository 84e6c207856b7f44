/*
 * Defines int-backed component suppression states 0 to 4, whose explicit values must match the
 * native constants. Numeric order does not rank the states: Resolved is 3 while FullyResolved is
 * 2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
    [TypeIdentifier("4687F359-55D0-4CD3-B6CF-2EB42C11F989", "SolidWorks.Interop.swconst.swComponentSuppressionState_e")]
    [Guid("C7044F4E-27E1-4095-B6A5-35682477B8C8")]
    public enum swComponentSuppressionState_e : int
    {
        swComponentSuppressed = 0,
        swComponentLightweight = 1,
        swComponentFullyResolved = 2,
        swComponentResolved = 3,
        swComponentFullyLightweight = 4
    }
}
