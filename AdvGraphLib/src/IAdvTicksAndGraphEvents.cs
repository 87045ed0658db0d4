/*
 * Declares managed views of two COM interfaces from a graph control's type library, plus delegate
 * types that match the event methods. IAdvTicks is a dual interface: every property and method
 * runs inside the COM object, and the runtime forwards each call through the interop wrapper,
 * converting bools, enums, colors and VARIANT values. _IAdvGraphEvents is a dispatch-only outgoing
 * interface that the control invokes by DispId when something happens. The delegates repeat those
 * event signatures, including the by-reference VARIANTs, so managed handlers can receive the same
 * arguments. No state is kept on the managed side; every value is read from or written to the COM
 * object at call time.
 */
namespace AdvGraphLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for IAdvTicks Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("72EF1D9D-0F7A-42DA-A3A0-4DE166C00B0E")]
    [ComImport()]
    public interface IAdvTicks
    {
        
        /// <summary>
        /// Left is the first of six Boolean properties with DispIds 1 to 6. Because IAdvTicks
        /// carries no InterfaceType attribute, it is treated as dual, and its vtable slots follow
        /// declaration order. Inserting or reordering any member here would shift every later slot
        /// and break early-bound calls, even though the DispIds would still be right.
        /// </summary>
        [DispId(1)]
        bool Left
        {
            // The getter and setter share DispId 1, and an IDispatch caller tells them apart by
            // the property-get or property-put invoke flag, not by the id. The bool crosses as a
            // VARIANT_BOOL, which is the default for COM interface members.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // In() makes the new value flow only into the COM object; nothing is copied back when
            // the setter returns.
            [DispId(1)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Right repeats the Left pattern under DispId 2. The id on the property and on both
        /// accessors must match the type library entry, or late-bound callers reach a different
        /// member.
        /// </summary>
        [DispId(2)]
        bool Right
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(2)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Above follows the same Boolean get/set pattern with DispId 3.
        /// </summary>
        [DispId(3)]
        bool Above
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Below follows the same Boolean get/set pattern with DispId 4.
        /// </summary>
        [DispId(4)]
        bool Below
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(4)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Inside follows the same Boolean get/set pattern with DispId 5.
        /// </summary>
        [DispId(5)]
        bool Inside
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(5)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Outside is the last of the six Boolean flags, with DispId 6.
        /// </summary>
        [DispId(6)]
        bool Outside
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(6)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// DivisionType crosses as the underlying integer of the AdvDivisionType enum. The same
        /// enum type is the first parameter of GetDivision and SetDivision.
        /// </summary>
        [DispId(7)]
        AdvDivisionType DivisionType
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(7)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Major is typed as object because the COM side exposes a VARIANT, so any
        /// automation-compatible value can pass through it. The runtime converts between the
        /// VARIANT and a boxed managed value.
        /// </summary>
        [DispId(8)]
        object Major
        {
            // UnmanagedType.Struct on an object return selects VARIANT marshaling, so an empty
            // VARIANT comes back to managed code as null.
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // On set, the boxed value is converted into a VARIANT before the call. It must be a
            // managed type that the interop marshaler can map to a VARIANT, or the call fails
            // before it reaches the COM object.
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Minor uses the same VARIANT pattern as Major, under DispId 9. GetDivision also returns a
        /// VARIANT in the Minor position.
        /// </summary>
        [DispId(9)]
        object Minor
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(10)]
        object BaseValue
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MajorTicks is a Boolean flag with DispId 11, marshaled like Left.
        /// </summary>
        [DispId(11)]
        bool MajorTicks
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(11)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MinorTicks is a Boolean flag with DispId 12, marshaled like Left.
        /// </summary>
        [DispId(12)]
        bool MinorTicks
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(12)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MajorTicksColor holds an OLE_COLOR, which stdole defines as an unsigned 32-bit integer,
        /// hence uint. ComAliasName only records that alias in metadata and does not change how the
        /// value is marshaled.
        /// </summary>
        [DispId(13)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint MajorTicksColor
        {
            // The alias is repeated on the return value and on the setter parameter so that every
            // place the type appears matches the type library.
            [DispId(13)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(13)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MinorTicksColor has the same OLE_COLOR-as-uint shape under DispId 14.
        /// </summary>
        [DispId(14)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint MinorTicksColor
        {
            [DispId(14)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(14)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MajorGridsColor has the same OLE_COLOR-as-uint shape under DispId 15.
        /// </summary>
        [DispId(15)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint MajorGridsColor
        {
            [DispId(15)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(15)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MinorGridsColor has the same OLE_COLOR-as-uint shape under DispId 16.
        /// </summary>
        [DispId(16)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint MinorGridsColor
        {
            [DispId(16)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(16)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MajorGrids is a Boolean flag with DispId 17.
        /// </summary>
        [DispId(17)]
        bool MajorGrids
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(17)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MinorGrids is a Boolean flag with DispId 18.
        /// </summary>
        [DispId(18)]
        bool MinorGrids
        {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(18)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MajorGridsLineStyle crosses as the underlying integer of the AdvLineStyle enum, under
        /// DispId 19.
        /// </summary>
        [DispId(19)]
        AdvLineStyle MajorGridsLineStyle
        {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(19)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MinorGridsLineStyle uses the same AdvLineStyle enum, under DispId 20.
        /// </summary>
        [DispId(20)]
        AdvLineStyle MinorGridsLineStyle
        {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(20)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// GetDivision returns four values through out parameters in one round trip instead of four
        /// separate property calls. The three VARIANT outputs are unmarshaled the same way as the
        /// Major getter, so an empty one arrives as null.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDivision(out AdvDivisionType scale, [MarshalAs(UnmanagedType.Struct)] out object Major, [MarshalAs(UnmanagedType.Struct)] out object Minor, [MarshalAs(UnmanagedType.Struct)] out object @base);
        
        /// <summary>
        /// SetDivision passes the same four values in one call. Every parameter is In only, so the
        /// caller's objects are not updated. The @ prefix only lets the C# keyword base serve as a
        /// parameter name.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDivision([In()] AdvDivisionType scale, [In()] [MarshalAs(UnmanagedType.Struct)] object Major, [In()] [MarshalAs(UnmanagedType.Struct)] object Minor, [In()] [MarshalAs(UnmanagedType.Struct)] object @base);
    }
    
    /// <summary>
    /// Dispatch interface for _IAdvGraphEvents Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("3FEC2C8C-0DF7-4051-BCB2-A883875F5667")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IAdvGraphEvents
    {
        
        /// <summary>
        /// InterfaceIsIDispatch means the control reaches a sink only through IDispatch::Invoke by
        /// DispId, so member order here does not matter but every DispId must match. CursorChange
        /// passes its coordinates as VARIANTs by reference. A handler that assigns to xPos or yPos
        /// therefore writes the new value back through the reference to the raiser.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CursorChange(int index, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        /// AnnotationChange has the same shape as CursorChange, an int index and two by-reference
        /// VARIANTs, under DispId 2.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnotationChange(int index, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        /// PlotAreaMouseDown passes button and shift as 16-bit shorts ahead of the coordinates.
        /// Unlike the stock MouseDown, its coordinates are VARIANTs rather than pixel integers.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotAreaMouseDown(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        /// PlotAreaMouseUp has the same parameters as PlotAreaMouseDown, under DispId 4.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotAreaMouseUp(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        /// PlotAreaMouseMove has the same parameters as PlotAreaMouseDown, under DispId 5.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotAreaMouseMove(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        /// CursorMouseDown adds a trailing short index after the coordinates. Here the index is a
        /// short, whereas CursorChange uses an int, so handlers for the two events take different
        /// index types.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CursorMouseDown(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
        
        /// <summary>
        /// CursorMouseUp has the same parameters as CursorMouseDown, under DispId 7.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CursorMouseUp(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
        
        /// <summary>
        /// CursorMouseMove has the same parameters as CursorMouseDown, under DispId 8.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CursorMouseMove(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
        
        /// <summary>
        /// PlotMouseDown passes xData and yData by reference, followed by a short plotIndex and an
        /// int pointIndex. pointIndex is the only 32-bit index among the mouse events.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotMouseDown(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object yData, short plotIndex, int pointIndex);
        
        /// <summary>
        /// PlotMouseUp has the same parameters as PlotMouseDown, under DispId 10.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotMouseUp(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object yData, short plotIndex, int pointIndex);
        
        /// <summary>
        /// PlotMouseMove has the same parameters as PlotMouseDown, under DispId 11.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotMouseMove(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object yData, short plotIndex, int pointIndex);
        
        /// <summary>
        /// AnnotationMouseDown matches the CursorMouseDown layout, with a short index last, under
        /// DispId 12.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnotationMouseDown(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
        
        /// <summary>
        /// AnnotationMouseUp matches the CursorMouseDown layout under DispId 13.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnotationMouseUp(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
        
        /// <summary>
        /// AnnotationMouseMove matches the CursorMouseDown layout under DispId 14.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnotationMouseMove(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
        
        /// <summary>
        /// Error carries a 16-bit errorCode and a message marshaled as a BSTR, which reaches the
        /// handler as a managed string.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Error(short errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMessage);
        
        /// <summary>
        /// ChartFileFinished carries a single int sampleCount and no by-reference values, so
        /// nothing flows back to the raiser.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChartFileFinished(int sampleCount);
        
        /// <summary>
        /// DispIds -600 to -607 are the standard OLE stock-event ids for click, double click, key
        /// and mouse events, so containers recognize these events without reading the control's own
        /// ids. -600 is the stock click, and it has no arguments.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        /// <summary>
        /// -601 is the stock double-click id, and this event has no arguments either.
        /// </summary>
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        /// <summary>
        /// -602 is the stock key-down id. keyCode and shift arrive as 16-bit shorts.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(short keyCode, short shift);
        
        /// <summary>
        /// -603 is the stock key-press id. It carries a single short character code.
        /// </summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(short keyAscii);
        
        /// <summary>
        /// -604 is the stock key-up id, with the same parameters as KeyDown.
        /// </summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(short keyCode, short shift);
        
        /// <summary>
        /// -605 is the stock mouse-down id. x and y are ints aliased to OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS, so they are pixel positions, not the VARIANT coordinates of the
        /// plot-area events.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// -606 is the stock mouse-move id, with the same pixel parameters as MouseDown.
        /// </summary>
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// -607 is the stock mouse-up id, with the same pixel parameters as MouseDown.
        /// </summary>
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any exported type library. This delegate
    /// repeats the AnnotationChange signature, including MarshalAs and ref, so a handler can take
    /// the sink's arguments unchanged and write back to the by-reference coordinates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_AnnotationChangeEventHandler(int index, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
    
    /// <summary>
    /// This delegate matches AnnotationMouseDown, with button, shift, two by-reference VARIANTs and
    /// a short index.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_AnnotationMouseDownEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
    
    /// <summary>
    /// This delegate matches AnnotationMouseMove, with the same parameter list as the
    /// AnnotationMouseDown delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_AnnotationMouseMoveEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
    
    /// <summary>
    /// This delegate matches AnnotationMouseUp, with the same parameter list as the
    /// AnnotationMouseDown delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_AnnotationMouseUpEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
    
    /// <summary>
    /// This delegate matches ChartFileFinished, taking only an int sampleCount.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_ChartFileFinishedEventHandler(int sampleCount);
    
    /// <summary>
    /// This delegate matches the stock Click event and takes no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_ClickEventHandler();
    
    /// <summary>
    /// This delegate matches CursorChange, with an int index and by-reference coordinates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_CursorChangeEventHandler(int index, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
    
    /// <summary>
    /// This delegate matches CursorMouseDown, whose trailing index is a short.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_CursorMouseDownEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
    
    /// <summary>
    /// This delegate matches CursorMouseMove.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_CursorMouseMoveEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
    
    /// <summary>
    /// This delegate matches CursorMouseUp.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_CursorMouseUpEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, short index);
    
    /// <summary>
    /// This delegate matches the stock DblClick event and takes no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_DblClickEventHandler();
    
    /// <summary>
    /// This delegate matches Error. Its BStr attribute mirrors the event so that the message keeps
    /// the same string marshaling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_ErrorEventHandler(short errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMessage);
    
    /// <summary>
    /// This delegate matches KeyDown, with two shorts.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_KeyDownEventHandler(short keyCode, short shift);
    
    /// <summary>
    /// This delegate matches KeyPress, with a single short character code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_KeyPressEventHandler(short keyAscii);
    
    /// <summary>
    /// This delegate matches KeyUp, with the same parameters as KeyDown.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_KeyUpEventHandler(short keyCode, short shift);
    
    /// <summary>
    /// This delegate matches the stock MouseDown, with pixel-aliased int coordinates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_MouseDownEventHandler(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// This delegate matches the stock MouseMove, with pixel-aliased int coordinates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_MouseMoveEventHandler(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// This delegate matches the stock MouseUp, with pixel-aliased int coordinates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_MouseUpEventHandler(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// This delegate matches PlotAreaMouseDown, with by-reference VARIANT coordinates and no index.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_PlotAreaMouseDownEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
    
    /// <summary>
    /// This delegate matches PlotAreaMouseMove.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_PlotAreaMouseMoveEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
    
    /// <summary>
    /// This delegate matches PlotAreaMouseUp.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_PlotAreaMouseUpEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
    
    /// <summary>
    /// This delegate matches PlotMouseDown, ending with a short plotIndex and an int pointIndex in
    /// that order, as the event declares them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_PlotMouseDownEventHandler(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object yData, short plotIndex, int pointIndex);
}
