/*
 * Declares the dual COM interface for a group entity: the shared entity members, then a Count
 * property and an indexed get_Entities accessor for reading the group's children.
 */
namespace CADViewLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// No InterfaceType is given, so the interface is dual and its vtable follows declaration
	/// order; the entity members are redeclared here to fill those slots, and moving any member
	/// shifts every later call.
	/// </summary>
	[ComImport]
	[Guid("D1A358A8-E81E-4CCA-99F2-6348ED1324A2")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface IGroup : IEntity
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
	    /// <summary>
	    /// Count is read-only; together with get_Entities it lets callers walk the children by
	    /// index.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(911)]
	    int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    [System.Runtime.InteropServices.DispId(912)]
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [System.Runtime.CompilerServices.SpecialName]
	    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	    Entity get_Entities([System.Runtime.InteropServices.In] int Index);
	}
}
