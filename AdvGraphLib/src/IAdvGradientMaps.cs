/*
 * Declares the COM dual interface for a collection of gradient maps, laid out like the cursor
 * collection but without IndexFromName. Item and Remove take a VARIANT key, Add returns an
 * IAdvGradientMap, and Count is read-only.
 */
namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Item at dispatch ID 0 together with DefaultMember("Item") lets late-bound callers index the
    /// collection directly.
    /// </summary>
    [ComImport, Guid("E5AA00B7-3C32-496D-90C8-6639A84CEC87"), TypeLibType((short) 0x1040), DefaultMember("Item")]
    public interface IAdvGradientMaps
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvGradientMap Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
        }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvGradientMap Add();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
