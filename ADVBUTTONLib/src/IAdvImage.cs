/*
 * Declares an imported COM interface whose single method, LoadFile, passes a URL string as a BSTR
 * under dispatch ID 0x15.
 */
namespace ADVBUTTONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FC0E37AF-24A9-40D5-9A8C-368B4740DC99"), TypeLibType((short) 0x1040)]
    public interface IAdvImage
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void LoadFile([MarshalAs(UnmanagedType.BStr)] string bstrUrl);
    }
}
