/*
 * Word document interface, matched to its COM type by the GUID.
 */
namespace Microsoft.Office.Interop.Word
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Document : _Document
    {
    }
}
