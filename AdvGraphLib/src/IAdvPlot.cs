/*
 * Declares the COM interface through which .NET code drives one plot of a native graphing
 * component. Every member is an InternalCall stub that the runtime forwards to the underlying COM
 * object, so no logic runs here. Data goes in through VARIANT-marshaled Plot and Chart methods,
 * appearance is set through properties, and axes and a base plot are reached as further COM
 * interfaces. Because the interface is ComImport, declaration order fixes the vtable slots and
 * each DispId fixes the late-bound dispatch number, so reordering, inserting or renumbering
 * members sends calls to the wrong native entry.
 */
namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface id the native object answers to when queried, otherwise
    /// casting a COM object to IAdvPlot throws InvalidCastException. DefaultMember names _Name,
    /// which holds dispatch id 0, so late-bound callers that use the plot object itself as a value
    /// read or write _Name.
    /// </summary>
    [ComConversionLoss, Guid("75B79AB2-699E-4C73-90F5-494126AB2DDA"), TypeLibType(0x1040), DefaultMember("_Name"), ComImport]
    public interface IAdvPlot
    {
        /// <summary>
        /// Both accessors carry the string as a BSTR, which the marshaler converts to and from a
        /// managed string on every call.
        /// </summary>
        [DispId(0)]
        string _Name { [DispId(0), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// yData and the optional arguments travel as VARIANTs, so whether an array or number is
        /// accepted is decided by the native side at run time, not by the compiler; C# callers may
        /// omit the optional ref arguments, which are then sent as Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void PlotY([In, MarshalAs(UnmanagedType.Struct)] ref object yData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object xFirst, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object xInc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void PlotXY([In, MarshalAs(UnmanagedType.Struct)] ref object xyData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object bXInFirstRow);
        [DispId(-800)]
        string Name { [DispId(-800), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(-800), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(4)]
        bool Visible { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(6)]
        int LineWidth { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// OLE_COLOR packs a colour into 32 bits; for a plain RGB value the low byte is red, then
        /// green, then blue, so pure red is 0x000000FF and pure blue is 0x00FF0000. PointColor,
        /// LineToBaseColor and FillToBaseColor use the same encoding.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(7)]
        uint LineColor { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(8)]
        AdvLineStyle LineStyle { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(9), ComAliasName("stdole.OLE_COLOR")]
        uint PointColor { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(10)]
        AdvInterpolation Interpolation { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// BaseValue is a VARIANT rather than a number, so a read returns whatever type the native
        /// object holds and callers must convert it themselves.
        /// </summary>
        [DispId(11)]
        object BaseValue { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(12)]
        bool FillToBase { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(13)]
        bool LineToBase { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// XAxis has only a getter, while YAxis can also be assigned.
        /// </summary>
        [DispId(15)]
        IAdvAxis XAxis { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x11)]
        AdvPointStyle PointStyle {
            [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        IAdvAxis YAxis {
            [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// let_YAxis shares dispatch id 0x13 with the YAxis property and is the by-value assignment
        /// form of that same property, so both routes write the same setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x13)]
        void let_YAxis([In, MarshalAs(UnmanagedType.Interface)] IAdvAxis pVal);
        [DispId(0x15)]
        bool DrawLines { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x16), ComAliasName("stdole.OLE_COLOR")]
        uint LineToBaseColor { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(0x17)]
        uint FillToBaseColor { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x18)]
        AdvPointSize PointSize { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// TheObject returns a raw pointer that the runtime neither reference-counts nor releases,
        /// so holding it does not keep the native object alive.
        /// </summary>
        [DispId(0x19)]
        IntPtr TheObject { [TypeLibFunc((short)0x40), DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] get; }
        IAdvPlot BasePlot {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Like let_YAxis, this is the by-value assignment form sharing dispatch id 0x1a with
        /// BasePlot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1a)]
        void let_BasePlot([In, MarshalAs(UnmanagedType.Interface)] IAdvPlot pVal);
        [DispId(0x1b)]
        AdvPlotBaseType BaseType { [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x1c)]
        int BasePlotIndex { [TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d), TypeLibFunc((short)0x40)]
        void ChangeIndex([In] int lNewIndex);
        [DispId(30)]
        object DefaultXFirst { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x1f)]
        object DefaultXInc { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x20)]
        bool DefaultXInFirstRow { [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x21)]
        bool AutoScale { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x22)]
        bool MultiPlot { [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// PlotXvsY and ChartXvsY take x and y as two separate required VARIANTs, unlike PlotXY and
        /// ChartXY, which take one combined xyData value plus an optional bXInFirstRow flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void PlotXvsY([In, MarshalAs(UnmanagedType.Struct)] ref object xData, [In, MarshalAs(UnmanagedType.Struct)] ref object yData);
        /// <summary>
        /// ChartY has no xFirst argument, only an optional xInc, so it takes one fewer optional
        /// VARIANT than PlotY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        void ChartY([In, MarshalAs(UnmanagedType.Struct)] ref object yData, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object xInc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        void ChartXY([In, MarshalAs(UnmanagedType.Struct)] ref object xyData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object bXInFirstRow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void ChartXvsY([In, MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct), In] ref object yData);
        /// <summary>
        /// index and BasePlotIndex are both get-only; ChangeIndex is the member here that accepts a
        /// new index value.
        /// </summary>
        [DispId(0x27)]
        int index { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27), TypeLibFunc((short)0x40)] get; }
    }
}
