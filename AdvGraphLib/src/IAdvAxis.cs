namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One axis of the graph. Minimum and Maximum are VARIANTs, so they hold any boxed number.
    /// </summary>
    [ComImport, Guid("3B1F6E52-8C0A-4D57-9E31-7A2C5D84F0B6"), TypeLibType((short) 0x1040)]
    public interface IAdvAxis
    {
        [DispId(1)]
        object Minimum { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(2)]
        object Maximum { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// True draws larger values higher on a Y axis.
        /// </summary>
        [DispId(3)]
        bool Inverted { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Collection of axes; item 0 is the X axis.
    /// </summary>
    [ComImport, Guid("6D0C2A47-1E9B-4F83-A5D2-0B7E94C16F28"), TypeLibType((short) 0x1040), DefaultMember("Item")]
    public interface IAdvAxes
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvAxis Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Adds a Y axis and returns it.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvAxis Add();
    }

    [ComImport, Guid("A84E3D19-57C2-4B06-9F1A-2E6C0D5B7391"), TypeLibType((short) 0x1040)]
    public interface IAdvAnnotations
    {
    }

    [ComImport, Guid("C5B2079E-3F64-4A1D-8E05-91D7A3B6C24F"), TypeLibType((short) 0x1040)]
    public interface IAdvColorTable
    {
    }

    /// <summary>
    /// Coclass interface of the graph: its default interface's IID, created as AdvGraphClass.
    /// </summary>
    [ComImport, Guid("191C9F32-9947-43FA-BAD2-D6345F2C5DCF"), CoClass(typeof(AdvGraphClass))]
    public interface AdvGraph : IAdvGraph, _IAdvGraphEvents_Event
    {
    }

    [ComImport, Guid("D4624857-41E4-4F01-B4E7-CD89DF9C14E0"), CoClass(typeof(AdvIntensityClass))]
    public interface AdvIntensity : IAdvIntensity, _IAdvIntensityGraphEvents_Event
    {
    }

    /// <summary>
    /// No event provider exists for the graph's events, so this interface declares none.
    /// </summary>
    [TypeLibType((short) 16), ComVisible(false)]
    public interface _IAdvGraphEvents_Event
    {
    }

    [TypeLibType((short) 16), ComVisible(false)]
    public interface _IAdvIntensityGraphEvents_Event
    {
    }
}
