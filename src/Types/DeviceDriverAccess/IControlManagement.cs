using Types;

namespace DeviceDriverAccess
{
	/// <summary>
	/// Control interface for ValueMenuItem
	/// </summary>
	public interface IControlManagement
	{
		/// <summary>
		/// set the value of a ValueMenuItem
		/// </summary>
		/// <param name="item"></param>
		/// <param name="idx"></param>
		/// <param name="value"></param>
		/// <param name="callback"></param>
		void ValueMenuItemSetValue( int item, eOnOfflineIdx idx, object value, tSetValueCallBack callback );
		/// <summary>
		/// execute a MethodMenuItem
		/// </summary>
		/// <param name="item"></param>
		/// <param name="idx"></param>
		/// <param name="callback"></param>
		void MethodMenuItemExecute( int item, eOnOfflineIdx idx, tMethodExecCallBack callback );
		/// <summary>
		/// enter enter scope for any menuitem
		/// </summary>
		/// <param name="item"></param>
		/// <param name="idx"></param>
		/// <param name="callback"></param>
		void AnyMenuItemEnterScope( int item, eOnOfflineIdx idx, tChangeScopeCallback callback );
		/// <summary>
		/// exit scope for any menuitem
		/// </summary>
		/// <param name="item"></param>
		/// <param name="idx"></param>
		/// <param name="callback"></param>
		void AnyMenuItemExitScope( int item, eOnOfflineIdx idx, tChangeScopeCallback callback );
	}
}
