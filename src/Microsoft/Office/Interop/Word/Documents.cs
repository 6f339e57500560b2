/*
 * Declares Word's Documents COM interface with only its Add member, marked TypeIdentifier so it is
 * matched to the real interface by its GUID. Add carries dispatch ID 14 and takes four optional
 * by-ref arguments marshalled as VARIANTs.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), Guid("0002096C-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Documents : IEnumerable
    {
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Word.Document Add([MarshalAs(UnmanagedType.Struct), Optional, In] ref object Template, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object NewTemplate, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object DocumentType, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Visible);
    }
}
