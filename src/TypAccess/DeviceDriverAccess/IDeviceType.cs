/*
 * Read-only description of a device type: its identifiers, names, vendor, classification, compile
 * date and version string. Every member is a getter only, so nothing can be set through this
 * interface.
 */
using System;

namespace DeviceDriverAccess
{
	/// <summary>
	/// Interface for Devicetype
	/// </summary>
	public interface IDeviceType
	{
		string DeviceName {get;}
		string Information {get;}
		uint   ManufacturerId {get;}
		uint   DeviceTypeId {get;}
		uint   DeviceRevisionId {get;}
		uint   DDRevisionId { get; }
		string SubDeviceType { get; }
		string VendorName { get; }
		int    ClassificationId { get; }
		string ClassificationName { get; }
		DateTime CompileDate { get; }
		string DeviceTypeVersion { get; }
	}
}
