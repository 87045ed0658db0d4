/*
 * Declares the COM interface of a native button control so managed code can drive it. It covers
 * loading and saving styles from a file, the about box, moving inner parts, and properties for
 * caption, on and off texts, colors, value, enabled state, style, mode, font and images. Every
 * member is an InternalCall with no managed body, so each call goes through COM interop to the
 * native object. A failing HRESULT comes back to the caller as an exception, since no member opts
 * out with PreserveSig.
 */
namespace ADVBUTTONLib
{
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: vtable calls follow member order, so reordering or inserting members breaks
    /// calls into the native control.
    /// </summary>
    [ComImport, Guid("91430C1A-8DCF-4CA2-B00E-55189453C31B"), TypeLibType((short) 0x1040)]
    public interface IAdvButton
    {
        /// <summary>
        /// Setter for the font property, taking a font through the stdole IFontDisp interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        /// <summary>
        /// The file name goes to the native side as a BSTR, and the reading happens there; with no
        /// return value, a failure shows up only as a COM exception.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// ExportStyle is the counterpart of ImportStyle, taking a BSTR file name. Its DispId 21
        /// sits right after ImportStyle's 20.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportStyle([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// DispId -552 is the standard OLE about-box id, so containers can show it through
        /// IDispatch too.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// Hidden from object browsers; the name selects which inner part to reposition.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        void AdjustObjectPosition([MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// TypeLibFunc 0x40 hides this method, as it does AdjustObjectPosition. Under COM interop
        /// the bool marshals as a VARIANT_BOOL. The four ints are in left, top, right, bottom
        /// order, so 10, 20, 110, 60 spans 100 by 40.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        void ChangeObjectPosition(int nLeft, int nTop, int nRight, int nBottom, bool bMove);
        /// <summary>
        /// DispId -514 is the standard OLE id for Enabled, so late-bound callers find it by the
        /// stock id rather than by name.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Caption uses a BSTR in both directions, so the interop layer allocates and frees the
        /// native string on each get and set.
        /// </summary>
        [DispId(2)]
        string Caption { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// As in the other bool members, this marshals as a VARIANT_BOOL, which is -1 for true and
        /// 0 for false.
        /// </summary>
        [DispId(5)]
        bool Value { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(6)]
        string OnText { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        string OffText { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OLE_COLOR packs red in the low byte, then green, then blue, so 0x0000FF00 is pure green.
        /// The high byte is reserved for system-color and palette flags.
        /// </summary>
        [DispId(8), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(9), ComAliasName("stdole.OLE_COLOR")]
        uint OnColor { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(10), ComAliasName("stdole.OLE_COLOR")]
        uint OffColor { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(11), ComAliasName("stdole.OLE_COLOR")]
        uint OnTextColor { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(12), ComAliasName("stdole.OLE_COLOR")]
        uint OffTextColor { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(13), ComAliasName("stdole.OLE_COLOR")]
        uint CaptionColor { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// ImageCount declares only a getter, so callers cannot assign it.
        /// </summary>
        [DispId(14)]
        int ImageCount { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The value crosses as the underlying integer of the AdvButtonStyles enum.
        /// </summary>
        [DispId(19)]
        AdvButtonStyles BuildinStyle { [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Mode is passed as the integer of the AdvCtrlMode enum. Its DispId 25 follows the hidden
        /// members' 23 and 24.
        /// </summary>
        [DispId(25)]
        AdvCtrlMode Mode { [DispId(25), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(25), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// DispId 51 equals let_Font's 0x33, so both reach the same dispatch member. Through
        /// IDispatch they are told apart only by the invoke kind.
        /// </summary>
        [DispId(51)]
        stdole.IFontDisp Font { [DispId(51), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(51), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Images is an indexed property; C# reaches its get and put through these two methods.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AdvImage get_Images([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// set_Images shares DispId 15 with get_Images, and IDispatch tells them apart by property
        /// get or put. The index travels as a VARIANT, so any boxed value is passed on.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Images([In, MarshalAs(UnmanagedType.Struct)] object varIndex, [In, MarshalAs(UnmanagedType.Interface)] AdvImage lppObject);
    }
}
