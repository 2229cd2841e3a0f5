using Types;

namespace DeviceDriverAccess
{
	/// <summary>
	/// interface for the host to start and stop observe at a device driver
	/// </summary>
	public interface ISimpleObserve
	{
		/// <summary>
		/// Returns the current value and hands back its attribute and parameter flags through out
		/// arguments. StopObserve takes the same attr, status and callback.
		/// </summary>
		IAttributeValueBase StartObserve( int attr, eOnOfflineIdx enOnOffline, tObserverCallBack observer, out tAttributeFlags enAttrflags, out tParamFlags enParamflags);
		IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer, out tAttributeFlags enAttrflags, out tParamFlags enParamflags);
		/// <summary>
		/// Overload without a callback, otherwise with the same arguments and out flags.
		/// </summary>
		IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, out tAttributeFlags enAttrflags, out tParamFlags enParamflags);
		void StopObserve( int attr, eOnOfflineIdx onOffline, tObserverCallBack observer );
	}
}
