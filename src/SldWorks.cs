/*
 * Declares COM interop interfaces through which managed code calls external COM objects. The
 * runtime matches each interface to its COM counterpart by Guid, supplies every method body, and
 * dispatches calls through the vtable or through IDispatch by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SldWorks
{
    /// <summary>
    /// Keep members in this order: the runtime maps declaration order onto vtable slots, so
    /// reordering or inserting members would call the wrong native function.
    /// </summary>
    [ComImport, Guid("83A33D75-27C5-11CE-BFD4-00400513BB57"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFeatMgrView
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        int GetFeatMgrViewWnd();
        /// <summary>
        /// Marshaled as IDispatch for late-bound use, whereas IGetControl marshals its result as
        /// IUnknown.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetControl();
        [DispId(3)][return: MarshalAs(UnmanagedType.IUnknown)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object IGetControl();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        int ActivateView();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        Boolean DeActivateView();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        Boolean DeleteView();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("9EF72595-1414-46BF-B4BB-B0DA133C893C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFaultEntity
    {
        /// <summary>
        /// SpecialName marks this as an indexed property accessor, with the index passed as a
        /// 32-bit integer.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        int get_errorCode([In, MarshalAs(UnmanagedType.I4)] int index);
    }
}
