/*
 * Declares the COM dual interface for a collection of cursors. Item and Remove take a VARIANT key,
 * Add returns an IAdvCursor, RemoveAll takes no arguments, and Count is read-only. The
 * collection's contents live in the COM object, not in managed code.
 */
namespace AdvGraphLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9A31B620-1EFC-45F0-8064-3534984A9A96"), TypeLibType((short) 0x1040), DefaultMember("Item")]
    public interface IAdvCursors
    {
        /// <summary>
        /// Item has dispatch ID 0 and is the DefaultMember, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvCursor Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvCursor Add();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// IndexFromName is hidden from type browsers. It takes the name as a BSTR and returns an
        /// int.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int IndexFromName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
