/*
 * Declares the COM-imported dual interface for a native drawing image, extending ICADImage. No
 * member has a managed body: the runtime forwards every call to the native object behind the COM
 * wrapper. The members cover size queries, loading and saving through files, the clipboard and
 * streams, coordinate conversion, rotation, drawing onto a device context, and indexed access to
 * blocks, layouts and items. Points, rectangles, entities and inserts cross the boundary as
 * interface pointers, and text crosses as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
	/// <summary>
	/// Members are laid out in vtable order after the inherited ICADImage slots, so reordering,
	/// inserting or removing a member here shifts every later slot and calls the wrong native
	/// method. FDispatchable with FDual marks the interface dual and dispatchable, so late-bound callers go
	/// through the DispId values instead.
	/// </summary>
	[Guid("86d56466-dd10-48a9-9d3f-d6c09fc4d5fc")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IDWGImage : ICADImage
	{
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime appears on every member. It means the body is
		/// supplied by the runtime's COM interop layer rather than by any C# code.
		/// </summary>
		[DispId(200)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double AbsHeight();

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double AbsWidth();

		/// <summary>
		/// Takes the same five parameters as AddScaledDXFEx but returns nothing, so a caller that
		/// needs the resulting Insert must use the Ex form. Rotation is a float here, while Rotate
		/// takes its angle as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(204)]
		void AddScaledDXF(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			CADImage ACADFile, 
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string AName, 
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Point3D APos, 
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Point3D AScale, 
			[In]
			float Rotation);

		/// <summary>
		/// Source is typed as object and is marshaled as an IDispatch pointer, so the compiler does
		/// not check what kind of image is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		void AssignImage([In][MarshalAs(UnmanagedType.IDispatch)] object Source);

		/// <summary>
		/// The file name goes across as a BSTR. The width and height are plain 32-bit ints with no
		/// units fixed by this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		void ExportToMetafile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FileName, 
			[In]
			int AWidth,
			[In]
			int AHeight);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		void RecalcExtents();

		/// <summary>
		/// GetCADCoords takes two separate doubles and returns a Point3D. GetPoint maps a Point3D
		/// to a Point2D, and GetRealImagePoint maps a Point3D to another Point3D. Each result is an
		/// interface reference to a native object, not a copied value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point3D GetCADCoords(
			[In]
			double AXScaled, 
			[In]
			double AYScaled);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(209)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point2D GetPoint(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Point3D P);

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point3D GetRealImagePoint(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Point3D P);

		/// <summary>
		/// HeadVarAsInteger, HeadVarAsFloat and HeadVarAsstring take the same name-and-code pair
		/// and differ only in return type. The string form's BSTR result is converted to a managed
		/// string by the marshaler.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int HeadVarAsInteger(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string AName,
			[In]
			int ACode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(212)]
		double HeadVarAsFloat(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string AName, 
			[In]
			int ACode);

		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HeadVarAsstring(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string AName,
			[In]
			int ACode);

		/// <summary>
		/// Fmt is a 16-bit clipboard format number. Data and Pal are handles carried as 32-bit
		/// ints, not as typed handle objects.
		/// </summary>
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadFromClipboardFormat(
			[In]
			ushort Fmt,
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			int Data,
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			int Pal);

		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadFromFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FileName);

		/// <summary>
		/// TypeLibFunc FHidden hides this member from type-library browsers; it stays callable. The
		/// stream is passed as an OLE_HANDLE int rather than as an interface.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadFromStream(
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			int hStream);

		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetDrawingBox();

		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Rotate(
			[In]
			TxAxes Axis, 
			[In]
			double Angle);

		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RotDefault();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(220)]
		void RotToView(
			[In]
			TxDXFViewDirection A3DView);

		/// <summary>
		/// All three arguments are by-reference blittable values, so they are pinned during the
		/// call. Anything the native side writes into them is visible to the caller even though
		/// they carry [In].
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		void SaveToClipboardFormat(
			[In]
			ref ushort Fmt, 
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			ref int Data, 
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			ref int Pal);

		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveToFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FileName);

		/// <summary>
		/// Hidden like LoadFromStream, and it also takes the stream as an int handle. SaveToIStream
		/// and LoadFromIStream are the forms that take a COM stream object instead.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveToStream(
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			int Stream);

		/// <summary>
		/// A bool parameter on a COM interface is marshaled by default as a VARIANT_BOOL. True
		/// therefore reaches native code as -1 rather than 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		void SetExtentsParameters(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Rect3D ARect, 
			[In]
			bool AIs3DExtents);

		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void FreeImage();

		[DispId(261)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CreateImage();

		/// <summary>
		/// The getter of an indexed property, declared directly as a method. Index is a plain int,
		/// and the result is an interface reference to a Block.
		/// </summary>
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		Block get_Blocks(
			[In]
			int Index);

		/// <summary>
		/// DispId 201 falls numerically between AbsHeight and AbsWidth, but this member sits late
		/// in the declaration and so occupies a late vtable slot. DispIds therefore cannot be used
		/// to decide where a new member belongs.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveToIStream(
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
			object Stream);

		/// <summary>
		/// The stream is accepted as any object and marshaled as an IUnknown pointer. Its interface
		/// is not checked on the managed side.
		/// </summary>
		[DispId(262)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadFromIStream(
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
			object Stream);

		/// <summary>
		/// Unlike Draw, which takes only a destination Rect2D, this member also takes a Rect3D
		/// source region to map into the destination.
		/// </summary>
		[DispId(263)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DrawRect(
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			int DC,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Rect3D SourceRect,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Rect2D DestRect);

		[DispId(265)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetClippingRect(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Rect3D Value);

		[DispId(268)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopLoading();

		[DispId(269)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RefreshCurrentLayout();

		/// <summary>
		/// Same inputs as AddScaledDXF, with DispId 270 rather than 204, and it returns the created
		/// Insert as an interface reference.
		/// </summary>
		[DispId(270)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Insert AddScaledDXFEx(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			CADImage ACADFile, 
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string AName, 
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Point3D APos, 
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Point3D AScale, 
			[In]
			float Rotation);

		/// <summary>
		/// The OLE_COLOR alias makes the result a 32-bit unsigned color value. AInsert is passed
		/// alongside the entity, and the color is resolved natively from both.
		/// </summary>
		[DispId(272)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint GetEntityColor(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Entity AEntity,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Insert AInsert);

		[DispId(279)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Draw(
			[In]
			[ComAliasName("stdole.OLE_HANDLE")]
			int DC,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			Rect2D Rect);

		/// <summary>
		/// TypeLibFunc combines the hidden and non-browsable flags. The member is still
		/// callable as the indexed Items getter.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[DispId(280)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		CADImage get_Items(
			[In]
			int Index);

		/// <summary>
		/// Indexed by a plain int like get_Blocks and get_Items; the result is a Layout interface
		/// reference.
		/// </summary>
		[DispId(274)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		Layout get_Layouts(
			[In]
			int Index);

		/// <summary>
		/// Carries the highest DispId in the interface, 301, yet any new member must still be
		/// appended after it to keep every existing vtable slot unchanged.
		/// </summary>
		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadPreviewFromFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FileName);
	}
}
