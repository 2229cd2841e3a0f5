using System;

namespace DeviceDriverAccess
{
	/// <summary>
	/// management interface for the device driver
	/// </summary>
	public interface IDriverManagement
	{
		/// <summary>
		/// start the device driver functionality
		/// </summary>
		void StartDeviceDriver();
		/// <summary>
		/// stops the device driver functionality
		/// </summary>
		void StopDeviceDriver();
		/// <summary>
		/// read the persistency from the passed object
		/// </summary>
		bool ReadPersistency( System.Object Data );
		/// <summary>
		/// creates a new persistency
		/// </summary>
		System.Object CreatePersistency();
		/// <summary>
		/// cancels the background host transaction creation
		/// </summary>
		void StopTransactionCreation();

		/// <summary>
		/// uploads the data from the device
		/// </summary>
		/// <returns>true if no error occured, else false</returns>
		bool PerformUploadFromDevice();

		/// <summary>
		/// uploads the data from the device
		/// </summary>
		/// <param name="CopyToOffline"></param>
		/// <returns>true if no error occured, else false</returns>
		bool PerformUploadFromDevice( bool CopyToOffline );
	
		/// <summary>
		/// downloads data to the device
		/// </summary>
		/// <returns>true if no error occured, else false</returns>
		bool PerformDownloadToDevice();

		/// <summary>
		/// cancels an up or downloading
		/// </summary>
		void CancelUpDownload();
	}
}
