/*
 * An empty COM interface for tab boxes, matched by GUID through type equivalence.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [TypeIdentifier]
    [Guid("1DBAAB20-9626-4CB8-A275-C346AC425362")]
    [ComImport]
    public interface CommandTabBox
    {
    }
}
