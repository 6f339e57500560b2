/*
 * Declares Word's Paragraph COM interface with only its Range getter, which has dispatch ID 0 and
 * is the default member. TypeIdentifier matches it to the real interface by its GUID.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Range"), Guid("00020957-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Paragraph
    {
        [DispId(0)]
        Microsoft.Office.Interop.Word.Range Range { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
