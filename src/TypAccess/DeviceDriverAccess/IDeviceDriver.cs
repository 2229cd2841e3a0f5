namespace DeviceDriverAccess
{
	/// <summary>
	/// the device driver that interprets a device description
	/// </summary>
	public interface IDeviceDriver
	{
	}
}
