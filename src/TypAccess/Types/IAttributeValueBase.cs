namespace Types
{
	/// <summary>
	/// base of every attribute value a device driver hands to the host
	/// </summary>
	public interface IAttributeValueBase
	{
	}
}
