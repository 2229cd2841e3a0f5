using System;

/// <summary>
/// selection of the trace output
/// </summary>
[FlagsAttribute()]
public enum eTRACESEL
{
	OFF					= 0x00,
	DevDrv_AttrComp		= 0x01,
	DevDrv_DevInter		= 0x02,
	/// <summary>
	/// DevDrv_AttrComp | DevDrv_DevInter, i.e. 0x01 | 0x02 = 0x03.
	/// </summary>
	DevDrv				= 0x03
}
