/*
 * Declares the managed view of a COM dual interface for a graph cursor, and the runtime forwards
 * every call to the COM object, since no member has a managed body. The cursor's look (color, line
 * style and width, point and crosshairs style, visibility), its plot, its snap mode and its
 * position are exposed as properties. SetPosition can set both coordinates in one call. Member
 * order here fixes the vtable layout, so members must not be reordered, inserted or removed unless
 * the COM interface changes the same way.
 */
namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual and dispatchable flags, so the object can be called
    /// through its vtable or through IDispatch by the dispatch IDs below.
    /// </summary>
    [ComImport, DefaultMember("_Name"), TypeLibType((short) 0x1040), Guid("A049C831-74D8-4ACA-AD49-7F0E54A48881")]
    public interface IAdvCursor
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default-value ID and TypeLibFunc 0x40 hides both accessors from
        /// type browsers, so late-bound callers reading the object itself get _Name.
        /// </summary>
        [DispId(0)]
        string _Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc((short) 0x40)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0)]
            set;
        }
        /// <summary>
        /// -800 is the stock DISPID_NAME dispatch ID. The string crosses as a BSTR in both
        /// directions.
        /// </summary>
        [DispId(-800)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(-800)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(-800)]
            set;
        }
        /// <summary>
        /// OLE_COLOR is a 32-bit value carried here as a uint, and no conversion to a managed color
        /// type takes place in this interface.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(2)]
        uint Color
        {
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            get;
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            set;
        }
        [DispId(3)]
        AdvLineStyle LineStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            set;
        }
        [DispId(4)]
        int LineWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            set;
        }
        /// <summary>
        /// The set accessor and let_Plot both write dispatch ID 5. Set is the by-reference put of
        /// the plot object and let_Plot the by-value put, so each has its own vtable slot.
        /// </summary>
        IAdvPlot Plot
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            set;
        }
        /// <summary>
        /// SpecialName keeps let_Plot out of ordinary member lists, and its position here matches
        /// its vtable slot, so moving it would shift every later member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
        void let_Plot([In, MarshalAs(UnmanagedType.Interface)] IAdvPlot pVal);
        [DispId(6)]
        AdvCursorSnapMode SnapMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            set;
        }
        [DispId(7)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            set;
        }
        [DispId(8)]
        AdvPointStyle PointStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            set;
        }
        [DispId(9)]
        int pointIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            set;
        }
        /// <summary>
        /// XPosition and YPosition are VARIANTs (MarshalAs Struct), so they can carry any
        /// Automation type, and which types the cursor accepts is decided by the COM object.
        /// </summary>
        [DispId(10)]
        object XPosition
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            set;
        }
        [DispId(11)]
        object YPosition
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            set;
        }
        /// <summary>
        /// Both arguments go as VARIANT pointers because they are ref, so any change the COM object
        /// makes to them reaches the caller's variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void SetPosition([MarshalAs(UnmanagedType.Struct)] ref object XPosition, [MarshalAs(UnmanagedType.Struct)] ref object YPosition);
        [DispId(13)]
        AdvCrosshairsStyle CrosshairsStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            set;
        }
        /// <summary>
        /// plotIndex and index are hidden and read-only, so neither can be assigned through this
        /// interface.
        /// </summary>
        [DispId(14)]
        int plotIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(14)]
            get;
        }
        [DispId(15)]
        int index
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(15)]
            get;
        }
    }
}
