/*
 * Declares the dual COM interface for an insert entity: the shared entity members, then lookup of
 * attributes and blocks, transform-matrix get and set, colour and layer lookups, and indexed
 * access to the insert's attributes.
 */
namespace CADViewLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The redeclared entity members keep the vtable order this dual interface relies on; the
	/// insert-specific ones follow with DispIds from 401, plus get_Attribs at 302.
	/// </summary>
	[ComImport]
	[Guid("8AF5C4A2-5C87-45AC-9D11-966BE95136AB")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IInsert : IEntity
	{
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EntName();

		[DispId(203)]
		void AddEntity([In] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);

		[DispId(204)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void CreateEntity();

		[DispId(205)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void FreeEntity();

		[DispId(206)]
		bool GetBoxPoints([In] bool Full);

		[DispId(207)]
		double GetThickness();

		[DispId(221)]
		void SetLType([In] [MarshalAs(UnmanagedType.Interface)] Entity Value);

		[DispId(222)]
		void SetLWeight([In] int Value);

		[DispId(224)]
		void AssignEntity([In] [MarshalAs(UnmanagedType.Interface)] Entity Source);

		[DispId(225)]
		void Iterate([In] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);

		[DispId(401)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Attrib Attrib([In] [MarshalAs(UnmanagedType.BStr)] string S, [In] [MarshalAs(UnmanagedType.Interface)] Point3D P);

		[DispId(402)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Block FindBlock([In] [MarshalAs(UnmanagedType.Interface)] Converter AConverter, [In] [MarshalAs(UnmanagedType.BStr)] string AName);

		/// <summary>
		/// The matrix travels as a VARIANT passed in and out by reference, so GetMatrix can replace
		/// the caller's object; SetMatrix takes one by value.
		/// </summary>
		[DispId(403)]
		void GetMatrix([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Matrix);

		[DispId(404)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint RealColor([In] [ComAliasName("stdole.OLE_COLOR")] uint AColor);

		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Layer RealLayer();

		[DispId(406)]
		void SetMatrix([In] [MarshalAs(UnmanagedType.Struct)] object Matrix);

		[DispId(302)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Attrib get_Attribs([In] int Index);
	}
}
