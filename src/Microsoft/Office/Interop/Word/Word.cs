namespace Microsoft.Office.Interop.Word {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// <para>Documents collection.</para>
	/// </summary>
	[ComImport(), TypeIdentifier(), Guid("0002096C-0000-0000-C000-000000000046"), DefaultMember("Item")]
	public interface Documents : IEnumerable {
		/// <param name="FileName">Type: <c>Variant*</c></param>
		/// <param name="ConfirmConversions">Optional. Type: <c>Variant*</c></param>
		/// <param name="ReadOnly">Optional. Type: <c>Variant*</c></param>
		/// <param name="AddToRecentFiles">Optional. Type: <c>Variant*</c></param>
		/// <param name="PasswordDocument">Optional. Type: <c>Variant*</c></param>
		/// <param name="PasswordTemplate">Optional. Type: <c>Variant*</c></param>
		/// <param name="Revert">Optional. Type: <c>Variant*</c></param>
		/// <param name="WritePasswordDocument">Optional. Type: <c>Variant*</c></param>
		/// <param name="WritePasswordTemplate">Optional. Type: <c>Variant*</c></param>
		/// <param name="Format">Optional. Type: <c>Variant*</c></param>
		/// <param name="Encoding">Optional. Type: <c>Variant*</c></param>
		/// <param name="Visible">Optional. Type: <c>Variant*</c></param>
		/// <param name="OpenAndRepair">Optional. Type: <c>Variant*</c></param>
		/// <param name="DocumentDirection">Optional. Type: <c>Variant*</c></param>
		/// <param name="NoEncodingDialog">Optional. Type: <c>Variant*</c></param>
		/// <param name="XMLTransform">Optional. Type: <c>Variant*</c></param>
		/// <returns>
		/// <para>Return type: <see cref="Microsoft.Office.Interop.Word.Document"/>.</para>
		/// </returns>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Revert, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
		
	}
	
	/// <summary>
	/// <para>A document, as Documents.Open returns it: the embedded interop declaration, an interface over _Document.</para>
	/// </summary>
	[ComImport(), CompilerGenerated(), TypeIdentifier(), Guid("0002096B-0000-0000-C000-000000000046")]
	public interface Document : _Document {
	}
	
	/// <summary>
	/// WdExportCreateBookmarks
	/// </summary>
	[Guid("42A64EC8-BC68-3DBC-8BF0-58A8CBA4AB3E"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportCreateBookmarks")]
	public enum WdExportCreateBookmarks {
		/// <summary>
		/// Each value is the integer Word receives and must equal the same constant in Word's type
		/// library. The Guid and TypeIdentifier pair lets the CLR treat this embedded enum as
		/// equivalent to the one in the Word interop assembly; changing either breaks that
		/// equivalence.
		/// </summary>
		wdExportCreateNoBookmarks = 0,
		wdExportCreateHeadingBookmarks = 1,
		wdExportCreateWordBookmarks = 2
	}
	
	/// <summary>
	/// WdExportFormat
	/// </summary>
	[Guid("5D7E6F43-3E57-353C-95E1-52E9783BE2BE"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportFormat")]
	public enum WdExportFormat {
		/// <summary>
		/// Only the two fixed formats are declared, but any integer cast to this enum still
		/// compiles and is passed to Word as-is.
		/// </summary>
		wdExportFormatPDF = 17,
		wdExportFormatXPS = 18
	}
	
	/// <summary>
	/// WdExportItem
	/// </summary>
	[Guid("D67854FC-9A45-33F6-A4D3-DC0002A53CE9"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportItem")]
	public enum WdExportItem {
		/// <summary>
		/// The values jump from 0 to 7, so they are not positions; never derive them by arithmetic
		/// or ordinal.
		/// </summary>
		wdExportDocumentContent = 0,
		wdExportDocumentWithMarkup = 7
	}
	
	/// <summary>
	/// WdExportOptimizeFor
	/// </summary>
	[Guid("147553BC-4DC5-3681-A445-D1C4BEA414AD"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportOptimizeFor")]
	public enum WdExportOptimizeFor {
		/// <summary>
		/// ExportAsFixedFormat uses wdExportOptimizeForPrint when OptimizeFor is omitted.
		/// </summary>
		wdExportOptimizeForPrint = 0,
		wdExportOptimizeForOnScreen = 1
	}
	
	/// <summary>
	/// WdExportRange
	/// </summary>
	[Guid("20D65698-7CDC-3A68-A83D-D52A76FEA1A4"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportRange")]
	public enum WdExportRange {
		/// <summary>
		/// Word uses the From and To page numbers only with wdExportFromTo; with the other ranges
		/// they are ignored.
		/// </summary>
		wdExportAllDocument = 0,
		wdExportSelection = 1,
		wdExportCurrentPage = 2,
		wdExportFromTo = 3
	}
	
	/// <summary>
	/// <para>The Application object.</para>
	/// </summary>
	[ComImport(), TypeIdentifier(), Guid("00020970-0000-0000-C000-000000000046"), DefaultMember("Name")]
	public interface _Application {
		/// <value>The name of the Microsoft Word application object. Type: BSTR*</value>
		[DispId(0)]
		string Name {
			// DispId 0 makes Name the object's default value, matching DefaultMember("Name") on
			// the interface.
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <value>
		/// <para>Contains the <see cref="Microsoft.Office.Interop.Word.Documents"/> collection.</para>
		/// <para>Returns the collection of open <see cref="Microsoft.Office.Interop.Word.Document"/> objects. Type: Documents*</para>
		/// </value>
		[DispId(6)]
		Documents Documents {
			[DispId(6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <param name="SaveChanges">Optional. Type: Variant*</param>
		/// <param name="OriginalFormat">Optional. Type: Variant*</param>
		/// <param name="RouteDocument">Optional. Type: Variant*</param>
		[DispId(1105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
	}

	/// <summary>
	/// <para>Provides access to all the properties and methods of a document. The Document object is a member of the Documents collection.</para>
	/// </summary>
	[ComImport(), TypeIdentifier(), Guid("0002096B-0000-0000-C000-000000000046"), DefaultMember("Name")]
	public interface _Document {
		/// <value>The name of the document. Type: BSTR*</value>
		[DispId(0)]
		string Name {
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <param name="SaveChanges">Optional. Type: <c>Variant*</c></param>
		/// <param name="OriginalFormat">Optional. Type: <c>Variant*</c></param>
		/// <param name="RouteDocument">Optional. Type: <c>Variant*</c></param>
		[DispId(1105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);

		/// <summary>
		/// Every parameter after ExportFormat is optional. The defaults export the whole document,
		/// content only, with no bookmarks. UseISO19005_1 defaults to false, so the PDF is not
		/// written as PDF/A-1 (ISO 19005-1). From and To default to 1 and matter only with
		/// wdExportFromTo. FixedFormatExtClassPtr travels by reference as a VARIANT, and C# lets a
		/// COM call omit it. Close above reuses DispId 1105 from Quit, which is allowed because
		/// dispatch identifiers are scoped per interface.
		/// </summary>
		[DispId(552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportAsFixedFormat([In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In] WdExportFormat ExportFormat, [Optional, DefaultParameterValue(false), In] bool OpenAfterExport, [Optional, DefaultParameterValue(WdExportOptimizeFor.wdExportOptimizeForPrint), In] WdExportOptimizeFor OptimizeFor, [Optional, DefaultParameterValue(WdExportRange.wdExportAllDocument), In] WdExportRange Range, [Optional, DefaultParameterValue(1), In] int From, [Optional, DefaultParameterValue(1), In] int To, [Optional, DefaultParameterValue(WdExportItem.wdExportDocumentContent), In] WdExportItem Item, [Optional, DefaultParameterValue(false), In] bool IncludeDocProps, [Optional, DefaultParameterValue(true), In] bool KeepIRM, [Optional, DefaultParameterValue(WdExportCreateBookmarks.wdExportCreateNoBookmarks), In] WdExportCreateBookmarks CreateBookmarks, [Optional, DefaultParameterValue(true), In] bool DocStructureTags, [Optional, DefaultParameterValue(true), In] bool BitmapMissingFonts, [Optional, DefaultParameterValue(false), In] bool UseISO19005_1, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object FixedFormatExtClassPtr);
	}
}
