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
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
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
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        void ChangeObjectPosition(int nLeft, int nTop, int nRight, int nBottom, bool bMove);
    }
}
