/*
 * Exposes a COM command tab that creates CommandTabBox objects, either as new empty boxes or
 * through AddSeparator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [TypeIdentifier]
    [Guid("FC248E07-607D-4429-960B-E4CE20AB55AB")]
    [ComImport]
    public interface ICommandTab
    {
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandTabBox AddCommandTabBox();
        /// <summary>
        /// The box is passed in as an interface pointer along with a command ID, and a box comes
        /// back the same way.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandTabBox AddSeparator([In][MarshalAs(UnmanagedType.Interface)] CommandTabBox CommandTabBoxIn, [In] int CommandID);
    }
}
