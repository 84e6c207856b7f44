/*
 * Exposes a COM model document to managed code. It covers the active view, sketch and
 * view-rotation commands, model-view retrieval, and typed FeatureManager and SketchManager
 * accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [TypeIdentifier]
    [Guid("B90793FB-EF3D-4B80-A5C4-99959CDB6CEB")]
    [ComImport]
    public interface IModelDoc2
    {
        /// <summary>
        /// The view is read and written as a late-bound IDispatch object, so callers must cast it
        /// before use; the same holds for GetFirstModelView and GetNext.
        /// </summary>
        [DispId(65538)]
        object ActiveView
        {
            [DispId(65538)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [DispId(65538)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(65558)]
        void SketchRectangle([In] double Val1, [In] double Val2, [In] double Z1, [In] double Val3, [In] double Val4, [In] double Z2, [In] bool Val5);
        /// <summary>
        /// Because the interface declares its own GetType, calling GetType on an IModelDoc2
        /// reference invokes this COM method and returns an int, not the System.Type that
        /// object.GetType gives.
        /// </summary>
        [DispId(65609)]
        int GetType();
        [DispId(65623)]
        void ViewRotateplusx();
        [DispId(65624)]
        void ViewRotateplusy();
        [DispId(65625)]
        void ViewRotateplusz();
        [DispId(65982)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFirstModelView();
        [DispId(65985)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetNext();
        [DispId(66166)]
        void InsertSketch2([In] bool UpdateEditRebuild);
        /// <summary>
        /// Unlike ActiveView, both managers are marshaled as interface pointers, come back already
        /// typed and are read-only.
        /// </summary>
        [DispId(66304)]
        FeatureManager FeatureManager
        {
            [DispId(66304)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(66308)]
        SketchManager SketchManager
        {
            [DispId(66308)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
