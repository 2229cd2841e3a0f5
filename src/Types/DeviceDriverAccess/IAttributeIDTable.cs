/*
 * Maps TLO names to short ids and back, gives each TLO's kind, and turns a TLO plus a short
 * attribute index into an int id.
 */
using System.Collections;

namespace DeviceDriverAccess
{
	/// <summary>
	/// Summary description for IAttributeIDTable.
	/// </summary>
	public interface IAttributeIDTable
	{
		short GetTLOId( string TLOName );
		string GetTLOName( short TLO );
		int GetTLOAttributeId( short TLO, short Attribute );
		Types.eTLOKind GetTLOKind( short TLO );
		IEnumerator GetTLOEnumerator();
	}
}
