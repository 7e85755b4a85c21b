/*
 * Declares the dual COM interface for an image entity, which extends the solid interface with a
 * FindPicture call that takes a converter.
 */
namespace CADViewLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The entity members are redeclared first because the vtable of this dual interface follows
	/// declaration order, so FindPicture must stay after them.
	/// </summary>
	[ComImport]
	[Guid("8AB6F9DF-B8E7-428B-98F6-C25D08B0A5B8")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IImageEnt : ISolid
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

		[DispId(501)]
		void FindPicture([In] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);
	}
}
