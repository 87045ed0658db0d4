/*
 * Declares the COM collection interface for IAdvPlot objects, with every call forwarded to the
 * native object. Add takes no arguments and returns an IAdvPlot, Item looks one up, and Count,
 * Remove and RemoveAll manage the set.
 */
namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x1040), DefaultMember("Item"), Guid("2E63A248-BFA3-4465-94E4-572607C98897"), ComImport]
    public interface IAdvPlots
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvPlot Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvPlot Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void RemoveAll();
        [DispId(5), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)]
        int IndexFromName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
