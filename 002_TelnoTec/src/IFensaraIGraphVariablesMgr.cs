/*
 * Wraps the COM object that tracks which named variables sit in which graph slots: callers list
 * unassigned or table variables, move, remove or swap slot contents, and query a slot's dimension
 * or assignments. No method uses PreserveSig, so a failing HRESULT surfaces as an exception rather
 * than as a return value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;






namespace TelnoTec
{
    [Guid("70778FFA-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IFensaraIGraphVariablesMgr
	{
		#region IFensaraIGraphVariablesMgr Members

		/// <summary>
		/// The variable list comes back through the out parameter as a SAFEARRAY, seen here as
		/// System.Array.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUnassignedVariables(out Array ppRetVal);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveVariableToSlot([In,MarshalAs(UnmanagedType.BStr)] string varName, [In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveVariableFromSlot([In,MarshalAs(UnmanagedType.BStr)] string varName, [In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Swap([In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot1, [In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot2);

		/// <summary>
		/// nInstance is marshaled as a VARIANT and may be omitted.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphDimension GetDimension([In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot, [In,Optional,MarshalAs(UnmanagedType.Struct)] object nInstance);

		/// <summary>
		/// FHidden only hides this method from type-library browsers; it stays callable.
		/// </summary>
		[DispId(7)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTableVariables(out Array ppRetVal);

		/// <summary>
		/// Returns a bool and also fills the out array for the given slot.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetAssigned([In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot, out Array ppRetVal);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsAssigned([In,ComAliasName("TelnoTec.FensaraIGraphSlot")] FensaraIGraphSlot slot);

		/// <summary>
		/// COM sees this indexer as the property Categorical with dispatch ID 6, keyed by variable
		/// name.
		/// </summary>
		[IndexerName("Categorical")]
		[DispId(6)]
		bool this[[In,MarshalAs(UnmanagedType.BStr)] string varName] { get; [param: In] set; }

		/// <summary>
		/// Declared as a SpecialName method so C# can call the getter of the indexed BuiltIn
		/// property directly as get_BuiltIn(name).
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_BuiltIn([In,MarshalAs(UnmanagedType.BStr)] string varName);

		#endregion
	}
}
