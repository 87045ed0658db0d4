/*
 * Describes the event interface of ADVBUTTONLib and declares one managed delegate per event. The
 * interface is a dispinterface (InterfaceType 2), so the COM source raises each event through
 * IDispatch::Invoke with that method's DispId. Each delegate repeats the parameter list of the
 * method with the same name, so managed handlers can be typed to match. Arguments cross as
 * automation types: short for codes and flags, BSTR for text, int pixels for coordinates.
 */
namespace ADVBUTTONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees; each one matches the
    /// parameters of the interface method with the same name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_DblClickEventHandler();

    /// <summary>
    /// The Error event carries a 16-bit code and a BSTR message, the same pair as the Error method
    /// with DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_ErrorEventHandler(short errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMessage);

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_KeyDownEventHandler(short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_KeyPressEventHandler(short KeyAscii);

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_KeyUpEventHandler(short KeyCode, short Shift);

    /// <summary>
    /// x and y are ints aliased to OLE_XPOS_PIXELS and OLE_YPOS_PIXELS, so they are pixel
    /// coordinates, while Button and Shift are 16-bit values.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// Four doubles give the edges of the rectangle for the object named by bstrName, in the order
    /// left, top, right, bottom.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_ObjectPositionChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrName, double fLeft, double fTop, double fRight, double fBottom);

    [ComVisible(false)]
    public delegate void _IAdvButtonEvents_ValueChangedEventHandler(bool Value);

    /// <summary>
    /// TypeLibType 0x1000 marks the interface as dispatchable, so members are matched by DispId and
    /// their order here carries no meaning.
    /// </summary>
    [ComImport, Guid("48D64FDA-0D0E-4F68-BD4C-31F3C935C582"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _IAdvButtonEvents
    {
        /// <summary>
        /// PreserveSig on each member keeps an HRESULT from being turned into a managed exception;
        /// ValueChanged uses the custom DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ValueChanged(bool Value);
        /// <summary>
        /// TypeLibFunc 0x40 hides this event from type-library browsers, but it still fires under
        /// DispId 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(2)]
        void ObjectPositionChange([MarshalAs(UnmanagedType.BStr)] string bstrName, double fLeft, double fTop, double fRight, double fBottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Error(short errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMessage);
        /// <summary>
        /// DispIds -600 to -607 are the standard OLE stock-event IDs for Click, DblClick, KeyDown,
        /// KeyPress, KeyUp, MouseDown, MouseMove and MouseUp, so containers can recognise them
        /// without custom IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(short KeyCode, short Shift);
        /// <summary>
        /// KeyUp (-604) is listed before KeyPress (-603), but with dispatch binding the order has
        /// no effect on which call arrives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// MouseDown comes last in the list yet keeps DispId -605, the stock mouse-down ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }
}
