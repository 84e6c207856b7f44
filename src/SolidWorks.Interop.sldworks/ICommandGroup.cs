/*
 * Exposes a COM command group to managed code. Four string properties carry icon paths as BSTRs,
 * and two flags turn toolbar and menu output on or off. AddCommandItem2 registers items, and the
 * CommandID indexer maps an item index to an ID. Each call is routed by the DispId on the member
 * and its accessors, so those numbers must match the native interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [TypeIdentifier]
    [Guid("FF545450-B559-400D-964C-A3811F209148")]
    [ComImport]
    public interface ICommandGroup
    {
        [DispId(4)]
        bool Activate();
        [DispId(5)]
        string LargeMainIcon
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(5)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(6)]
        string SmallMainIcon
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(7)]
        string LargeIconList
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(8)]
        string SmallIconList
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// These are plain bool flags with no marshaling attribute, so the COM interop default for
        /// bool, VARIANT_BOOL, applies on both get and set.
        /// </summary>
        [DispId(13)]
        bool HasToolbar
        {
            [DispId(13)]
            get;
            [DispId(13)]
            [param: In]
            set;
        }
        [DispId(14)]
        bool HasMenu
        {
            [DispId(14)]
            get;
            [DispId(14)]
            [param: In]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so managed code can read the toolbar ID but never assign it.
        /// </summary>
        [DispId(16)]
        int ToolbarId
        {
            [DispId(16)]
            get;
        }
        /// <summary>
        /// All nine arguments are input-only. The callback and enable methods are passed by name as
        /// BSTR strings rather than as delegates. Position, ImageListIndex, UserID and MenuTBOption
        /// are plain ints that are not range-checked on this side.
        /// </summary>
        [DispId(18)]
        int AddCommandItem2([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int Position, [In][MarshalAs(UnmanagedType.BStr)] string HintString, [In][MarshalAs(UnmanagedType.BStr)] string ToolTip, [In] int ImageListIndex, [In][MarshalAs(UnmanagedType.BStr)] string CallbackFunction, [In][MarshalAs(UnmanagedType.BStr)] string EnableMethod, [In] int UserID, [In] int MenuTBOption);
        /// <summary>
        /// IndexerName makes this C# indexer appear to COM and other languages as a CommandID
        /// property that takes CommandIndex, so group[0] reads CommandID(0).
        /// </summary>
        [IndexerName("CommandID")]
        [DispId(20)]
        int this[[In] int CommandIndex]
        {
            [DispId(20)]
            get;
        }
    }
}
