/*
 * Declares a small slice of Word's COM object model, so managed code can reach the application, a
 * document, its text range and the range's paragraphs. Each interface binds to its COM type
 * through its Guid. TypeIdentifier marks it as a local type that the runtime treats as equivalent
 * to a same-Guid type from another assembly. Navigation runs from _Application.Documents to a
 * document, whose Content yields a Range, whose Paragraphs collection can Add new paragraphs.
 */
namespace Microsoft.Office.Interop.Word
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DefaultMember Name matches DispId 0, the default dispatch member, so late-bound default
	/// access resolves to Name.
	/// </summary>
	[ComImport, DefaultMember("Name"), Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface _Application
	{
		[DispId(0)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(6)]
		Documents Documents { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Each argument is an optional ref object marshalled as a VARIANT (UnmanagedType.Struct),
		/// and callers may pass boxed values or omit them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x451)]
		void Quit([Optional, In, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object OriginalFormat, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object RouteDocument);
	}

	[ComImport, DefaultMember("Name"), Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface _Document
	{
		[DispId(0)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(41)]
		Range Content { [MethodImpl(MethodImplOptions.InternalCall), DispId(41)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x451)]
		void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object RouteDocument);

		/// <summary>
		/// All sixteen arguments are optional by-ref VARIANTs whose order is fixed by the dispatch
		/// signature, so positional callers must keep this sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x178)]
		void SaveAs([MarshalAs(UnmanagedType.Struct), Optional, In] ref object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object FileFormat, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object LockComments, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object WritePassword, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EmbedTrueTypeFonts, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object SaveNativePictureFormat, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveFormsData, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveAsAOCELetter, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Encoding, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object InsertLineBreaks, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object AllowSubstitutions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LineEnding, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object AddBiDiMarks);
	}

	[Guid("0002095E-0000-0000-C000-000000000046"), DefaultMember("Text"), ComImport, TypeIdentifier]
	public interface Range
	{
		/// <summary>
		/// Text is read and written as a BSTR, and as the DispId 0 default member it is what
		/// late-bound access to a Range yields.
		/// </summary>
		[DispId(0)]
		string Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x3b)]
		Paragraphs Paragraphs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Inheriting IEnumerable lets foreach walk the paragraph collection through its COM
	/// enumerator.
	/// </summary>
	[Guid("00020958-0000-0000-C000-000000000046"), ComImport, DefaultMember("Item"), TypeIdentifier]
	public interface Paragraphs : IEnumerable
	{
		/// <summary>
		/// Range is an optional VARIANT, and the new paragraph comes back as a COM interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Paragraph Add([Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Range);
	}
}
