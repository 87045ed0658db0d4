/*
 * Declares the managed view of two COM controls so .NET code can call them and receive their
 * events. Each control has a dual command interface, reachable through its vtable or IDispatch.
 * Each also has a dispatch-only event interface, which the control calls back through by dispatch
 * ID. The delegate types repeat each event method's parameters one for one, so an event sink can
 * forward a COM callback to managed subscribers. All bodies come from the runtime's COM interop,
 * so the GUIDs, dispatch IDs and marshalling attributes must match what the registered controls
 * report.
 */
namespace ADVEDITLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual and dispatchable flags. With no InterfaceType
    /// attribute, the interface is treated as dual, so calls go through vtable slots assigned in
    /// declaration order. Reordering or inserting members here shifts every slot after that point.
    /// </summary>
    [ComImport, Guid("2405D897-69A7-4D0E-91FF-A7931EEDC3B7"), TypeLibType((short) 0x1040)]
    public interface IAdvLED
    {
        /// <summary>
        /// Both bounds are marshalled as VARIANTs, so any boxed value is accepted on the managed
        /// side. For example, passing 0 and 100 sends two VT_I4 variants, and the control decides
        /// whether other variant types are acceptable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void SetMinMax([MarshalAs(UnmanagedType.Struct)] object min, [MarshalAs(UnmanagedType.Struct)] object max);
        /// <summary>
        /// The path crosses as a BSTR. The dispatch IDs 0x19 to 0x1b recur in the numeric edit
        /// interface, which does not clash because each interface resolves its IDs separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void ExportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void Redraw();
        /// <summary>
        /// -552 is the stock OLE ID for the About box, so containers that recognise it can offer
        /// the command without knowing this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The lamp's colour as an OLE colour (0x00BBGGRR).
        /// </summary>
        [DispId(1), ComAliasName("stdole.OLE_COLOR")]
        uint LEDBackColor { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
    }

    /// <summary>
    /// The same dual layout rule applies here: declaration order fixes the vtable slots. It repeats
    /// the shared commands under the same dispatch IDs, adds a font setter and has no colour
    /// property.
    /// </summary>
    [ComImport, Guid("4A6B50C5-BD7B-4A9B-A780-880504B79900"), TypeLibType((short) 0x1040)]
    public interface IAdvNumEdit
    {
        /// <summary>
        /// SpecialName marks this as an accessor-style member rather than an ordinary method. It
        /// only sets the font under dispatch ID 7, passing it as an IFontDisp interface pointer,
        /// and no matching getter is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), SpecialName]
        void let_TextFont([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void SetMinMax([MarshalAs(UnmanagedType.Struct)] object min, [MarshalAs(UnmanagedType.Struct)] object max);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void ExportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void Redraw();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// InterfaceType 2 makes this a dispatch-only interface. The control raises each event through
    /// IDispatch::Invoke with the dispatch ID shown, so those IDs, not member order, tie a callback
    /// to its method.
    /// </summary>
    [ComImport, Guid("8DACA956-B910-436C-A21D-12F50D7FC9CF"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _IAdvLEDEvents
    {
        /// <summary>
        /// The values arrive as by-reference VARIANTs, so a handler may reassign them and the new
        /// content goes back to the caller. OutOfRange is a plain flag passed by value.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ValueChanged([MarshalAs(UnmanagedType.Struct)] ref object Value, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
        /// <summary>
        /// Carries three values by reference: the proposed new value, the attempted value and the
        /// previous value. PreserveSig keeps the signature exactly as declared instead of wrapping
        /// an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2), PreserveSig]
        void ValueChanging([MarshalAs(UnmanagedType.Struct)] ref object NewValue, [MarshalAs(UnmanagedType.Struct)] ref object AttemptedValue, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
        /// <summary>
        /// ErrorCode is a 16-bit value and the message arrives as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3), PreserveSig]
        void Error(short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorMessage);
        [PreserveSig, DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IncDecButtonClicked(bool IncButton);
        /// <summary>
        /// -605 to -607 and -600/-601 are the stock OLE mouse and click event IDs. x and y are
        /// typed as pixel positions through their OLE aliases.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605), PreserveSig]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607), PreserveSig]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), PreserveSig]
        void DblClick();
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM. Each one repeats the parameters of the
    /// matching method on the first event interface, so a sink can hand the callback straight to
    /// subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_ErrorEventHandler(short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorMessage);

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_IncDecButtonClickedEventHandler(bool IncButton);

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// The ref parameters keep the by-reference contract of the event, so a subscriber that assigns
    /// Value or PreviousValue changes what is returned to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_ValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] ref object Value, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);

    [ComVisible(false)]
    public delegate void _IAdvLEDEvents_ValueChangingEventHandler([MarshalAs(UnmanagedType.Struct)] ref object NewValue, [MarshalAs(UnmanagedType.Struct)] ref object AttemptedValue, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);

    /// <summary>
    /// This event interface shares dispatch IDs 1 to 4 and the stock mouse and click IDs with the
    /// first event interface, and adds three keyboard events.
    /// </summary>
    [ComImport, Guid("500109AE-39B0-4D6E-975D-9BE4149A8F1E"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface _IAdvNumEditEvents
    {
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ValueChanged([MarshalAs(UnmanagedType.Struct)] ref object Value, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ValueChanging([MarshalAs(UnmanagedType.Struct)] ref object NewValue, [MarshalAs(UnmanagedType.Struct)] ref object AttemptedValue, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Error(short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorMessage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void IncDecButtonClicked(bool IncButton);
        /// <summary>
        /// -603 is the stock KeyPress ID, and KeyAscii carries the character code as a 16-bit
        /// value.
        /// </summary>
        [PreserveSig, DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(short KeyAscii);
        /// <summary>
        /// -602 and -604 are the stock KeyDown and KeyUp IDs, and Shift carries the modifier state
        /// alongside the key code.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(short KeyCode, short Shift);
        [PreserveSig, DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(short KeyCode, short Shift);
        [DispId(-605), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), PreserveSig, DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [PreserveSig, DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), PreserveSig]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606), PreserveSig]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }

    /// <summary>
    /// Several signatures here match the earlier delegates exactly, but these are distinct delegate
    /// types. A handler of one type cannot be assigned where the other is expected without wrapping
    /// it in a new delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_ErrorEventHandler(short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorMessage);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_IncDecButtonClickedEventHandler(bool IncButton);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_KeyDownEventHandler(short KeyCode, short Shift);

    /// <summary>
    /// Only this set has keyboard delegates, matching the extra members of the numeric edit event
    /// interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_KeyPressEventHandler(short KeyAscii);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_KeyUpEventHandler(short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_ValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] ref object Value, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);

    /// <summary>
    /// This uses the same by-reference layout as ValueChanging on the interface, so a subscriber's
    /// assignments to any of the three values flow back into the control's variants.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvNumEditEvents_ValueChangingEventHandler([MarshalAs(UnmanagedType.Struct)] ref object NewValue, [MarshalAs(UnmanagedType.Struct)] ref object AttemptedValue, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
}
