/*
 * Declares the COM dual interface of a gradient map. XYZ data is passed in through MapXYZ or
 * MapXvsYvsZ and removed by ClearData, while the properties carry its settings: interpolation type
 * and flags, MForBSpline, NForBSpline, MuForShepard, grid counts, DistanceLimit,
 * MinimumPointsCount, color table and axes. Every member is an InternalCall that forwards to the
 * COM object, which holds the data and settings, so no state is kept in managed code. Member order
 * fixes the vtable layout and must not change.
 */
namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The dual and dispatchable flags (0x1040) let the map be called early-bound or late-bound,
    /// and DefaultMember points late-bound callers at _Name.
    /// </summary>
    [ComImport, Guid("C2FF4CC4-34EF-4D73-A06C-520F6E3C29E9"), TypeLibType((short) 0x1040), DefaultMember("_Name")]
    public interface IAdvGradientMap
    {
        /// <summary>
        /// The _Name accessors are hidden (TypeLibFunc 0x40), and Name at the stock DISPID_NAME
        /// (-800) is the visible pair.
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
        [DispId(2)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            set;
        }
        [DispId(3)]
        bool AutoScale
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            set;
        }
        [DispId(4)]
        bool Interpolation
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            set;
        }
        [DispId(5)]
        int MForBSpline
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            set;
        }
        [DispId(6)]
        int NForBSpline
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            set;
        }
        [DispId(7)]
        int HorGridsCnt
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            set;
        }
        [DispId(8)]
        int VerGridsCnt
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            set;
        }
        /// <summary>
        /// MuForShepard is a VARIANT rather than a double, so the caller picks the numeric type.
        /// DistanceLimit at 0x10 (16) follows the same pattern.
        /// </summary>
        [DispId(9)]
        object MuForShepard
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            set;
        }
        /// <summary>
        /// ColorTable passes an IAdvColorTable interface pointer both ways. Unlike YAxis, it has no
        /// separate by-value put.
        /// </summary>
        [DispId(10)]
        IAdvColorTable ColorTable
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            set;
        }
        [DispId(11)]
        AdvMapInterpolationType InterpolationType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            set;
        }
        /// <summary>
        /// Both arguments are VARIANT pointers, and pointPerRow is marked Optional so C# callers of
        /// this COM interface may leave it out. How an omitted pointPerRow is treated is decided by
        /// the COM object.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void MapXYZ([In, MarshalAs(UnmanagedType.Struct)] ref object xyzData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pointPerRow);
        /// <summary>
        /// Takes X, Y and Z as three separate VARIANTs passed by reference, in contrast to the
        /// single combined xyzData of MapXYZ.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void MapXvsYvsZ([In, MarshalAs(UnmanagedType.Struct)] ref object xData, [In, MarshalAs(UnmanagedType.Struct)] ref object yData, [In, MarshalAs(UnmanagedType.Struct)] ref object zData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void ClearData();
        [DispId(15)]
        bool PixelInterpolation
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            set;
        }
        [DispId(0x10)]
        object DistanceLimit
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
            set;
        }
        [DispId(0x11)]
        int MinimumPointsCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
            set;
        }
        /// <summary>
        /// XAxis has only a getter here, while YAxis below can also be set.
        /// </summary>
        [DispId(0x12)]
        IAdvAxis XAxis
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
            get;
        }
        /// <summary>
        /// YAxis has a by-reference set and, through let_YAxis, a by-value put, and both use
        /// dispatch ID 0x13 (19).
        /// </summary>
        IAdvAxis YAxis
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
            set;
        }
        /// <summary>
        /// let_YAxis occupies its own vtable slot right after the YAxis accessors, so moving it
        /// shifts index and DefaultPointPerRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x13)]
        void let_YAxis([In, MarshalAs(UnmanagedType.Interface)] IAdvAxis pVal);
        /// <summary>
        /// index is hidden and read-only, and it has no setter.
        /// </summary>
        [DispId(20)]
        int index
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc((short) 0x40)]
            get;
        }
        [DispId(0x15)]
        bool DefaultPointPerRow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
            set;
        }
    }
}
