/*
 * Declares the dual COM interface for an HPGL image object. It covers loading and saving through
 * files, streams and the clipboard, and drawing onto a device context. It also covers rotation and
 * extents, coordinate conversion between image and CAD space, and header-variable lookup. Blocks,
 * layouts and items are reached by index. Streams are taken either as integer handles or as
 * IUnknown objects.
 */
namespace CADViewLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Being dual, the interface binds early by vtable in declaration order and late by DispId; the
	/// DispIds here are not in source order, so add new members only at the end and never renumber
	/// existing ones.
	/// </summary>
	[ComImport]
	[Guid("E1C9F3D4-BF5D-4A10-AC91-F5B984871DB6")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IHPGLImage : ICADImage
	{
		[DispId(200)]
		double AbsHeight();

		[DispId(202)]
		double AbsWidth();

		/// <summary>
		/// AddScaledDXF returns nothing; AddScaledDXFEx further down takes the same arguments but
		/// returns the resulting Insert.
		/// </summary>
		[DispId(204)]
		void AddScaledDXF([In] [MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In] [MarshalAs(UnmanagedType.BStr)] string AName, [In] [MarshalAs(UnmanagedType.Interface)] Point3D APos, [In] [MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);

		[DispId(205)]
		void AssignImage([In] [MarshalAs(UnmanagedType.IDispatch)] object Source);

		[DispId(206)]
		void ExportToMetafile([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);

		[DispId(207)]
		void RecalcExtents();

		[DispId(208)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);

		[DispId(209)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point2D GetPoint([In] [MarshalAs(UnmanagedType.Interface)] Point3D P);

		[DispId(210)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point3D GetRealImagePoint([In] [MarshalAs(UnmanagedType.Interface)] Point3D P);

		[DispId(211)]
		int HeadVarAsInteger([In] [MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);

		[DispId(212)]
		double HeadVarAsFloat([In] [MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);

		[DispId(213)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HeadVarAsstring([In] [MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);

		/// <summary>
		/// The OLE_HANDLE alias marks these int arguments as handles; they are marshaled as 32-bit
		/// integers.
		/// </summary>
		[DispId(214)]
		void LoadFromClipboardFormat([In] ushort Fmt, [In] [ComAliasName("stdole.OLE_HANDLE")] int Data, [In] [ComAliasName("stdole.OLE_HANDLE")] int Pal);

		[DispId(215)]
		void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(216)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void LoadFromStream([In] [ComAliasName("stdole.OLE_HANDLE")] int hStream);

		[DispId(217)]
		void ResetDrawingBox();

		[DispId(218)]
		void Rotate([In] TxAxes Axis, [In] double Angle);

		[DispId(219)]
		void RotDefault();

		[DispId(220)]
		void RotToView([In] TxDXFViewDirection A3DView);

		/// <summary>
		/// All three arguments are passed by reference, so callers must supply variables rather
		/// than values.
		/// </summary>
		[DispId(221)]
		void SaveToClipboardFormat([In] ref ushort Fmt, [In] [ComAliasName("stdole.OLE_HANDLE")] ref int Data, [In] [ComAliasName("stdole.OLE_HANDLE")] ref int Pal);

		[DispId(222)]
		void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(223)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SaveToStream([In] [ComAliasName("stdole.OLE_HANDLE")] int Stream);

		[DispId(224)]
		void SetExtentsParameters([In] [MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);

		[DispId(230)]
		void FreeImage();

		[DispId(261)]
		void CreateImage();

		[DispId(226)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Block get_Blocks([In] int Index);

		/// <summary>
		/// SaveToIStream and LoadFromIStream take the stream as an IUnknown object, unlike the
		/// handle-based SaveToStream and LoadFromStream.
		/// </summary>
		[DispId(201)]
		void SaveToIStream([In] [MarshalAs(UnmanagedType.IUnknown)] object Stream);

		[DispId(262)]
		void LoadFromIStream([In] [MarshalAs(UnmanagedType.IUnknown)] object Stream);

		[DispId(263)]
		void DrawRect([In] [ComAliasName("stdole.OLE_HANDLE")] int DC, [In] [MarshalAs(UnmanagedType.Interface)] Rect3D SourceRect, [In] [MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);

		[DispId(265)]
		void SetClippingRect([In] [MarshalAs(UnmanagedType.Interface)] Rect3D Value);

		[DispId(268)]
		void StopLoading();

		[DispId(269)]
		void RefreshCurrentLayout();

		[DispId(270)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Insert AddScaledDXFEx([In] [MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In] [MarshalAs(UnmanagedType.BStr)] string AName, [In] [MarshalAs(UnmanagedType.Interface)] Point3D APos, [In] [MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);

		/// <summary>
		/// The result carries the OLE_COLOR alias and is returned as an unsigned 32-bit value.
		/// </summary>
		[DispId(272)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint GetEntityColor([In] [MarshalAs(UnmanagedType.Interface)] Entity AEntity, [In] [MarshalAs(UnmanagedType.Interface)] Insert AInsert);

		[DispId(279)]
		void Draw([In] [ComAliasName("stdole.OLE_HANDLE")] int DC, [In] [MarshalAs(UnmanagedType.Interface)] Rect2D Rect);

		/// <summary>
		/// get_Items is hidden and non-browsable in the type library, so type-library browsers do
		/// not list it, though it remains callable through this interface.
		/// </summary>
		[DispId(280)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CADImage get_Items([In] int Index);

		[DispId(274)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Layout get_Layouts([In] int Index);
	}
}
