/*
 * Groups two flags enums and two name constants in an abstract class, which cannot be instantiated
 * and only scopes them. Each enum member is its own bit, so values combine with OR; for example,
 * InitializeOnline | InitializeOffline is 0x05.
 */
using System;

namespace DeviceDriverAccess
{
	/// <summary>
	/// Summary description for HostTLOs.
	/// </summary>
	public abstract class HostTLOs
	{
		[FlagsAttribute()]
		public enum eRequestDatasetInitialization
		{
			InitializeOnline		= 0x01,
			ReleaseOnline			= 0x02,
			InitializeOffline		= 0x04,
			ReleaseOffline			= 0x08
		}

		[FlagsAttribute()]
		public enum eDatasetInitializationState
		{
			OnlineDatasetIsInitialized	= 0x01,
			OnlineDatasetIsBroken	= 0x02,
			OfflineDatasetIsInitialized	= 0x04,
			OfflineDatasetIsBroken	= 0x08
		}

		public const string TLONameRequestDatasetInitialization = "__DDC_ADDONS.0.__DDC__REQUEST_DATASET_INITIALIZATION";
		public const string TLONameDatasetInitializationState = "__DDC_ADDONS.0.__DDC__DATASET_INITIALIZATION_STATE";
	}
}
