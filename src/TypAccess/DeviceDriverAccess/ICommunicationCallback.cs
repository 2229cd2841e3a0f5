namespace DeviceDriverAccess
{
	/// <summary>
	/// interface for transaction-end-indication
	/// </summary>
	public interface ICommunicationCallback
	{
		/// <summary>
		/// Signals the end of a transaction; the argument arrives untyped as object.
		/// </summary>
		void TransactionEnd( object s );
	}
}
