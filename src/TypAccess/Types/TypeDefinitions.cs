/*
 * Declares the enums and callback delegates shared by the attribute and driver interfaces:
 * discrete attribute values, TLO kinds and the flag sets reported with values. Enums marked with
 * FlagsAttribute use single-bit members meant to be combined with OR and tested with AND; the
 * others are plain choices. The delegates are the callback types taken by IControlManagement and
 * ISimpleObserve.
 */
using System;

namespace Types
{
	/// <summary>
	/// These use the same numbers as Offline and Online in eOnOfflineIdx, so a cast between the two
	/// enums maps Offline to Offline and Online to Online.
	/// </summary>
	public enum eAccessType
	{
		Offline		= 0,
		Online		= 1
	}

	[FlagsAttribute()]
	public enum eBlockType
	{
		none		= 0x00,
		PHYSICAL	= 0x01,
		TRANSDUCER	= 0x02,
		FUNCTION	= 0x04
	}

	public enum eChangeScopeStatus
	{
		Success		= 0,
		Fail		= 1
	}

	public enum eChartType
	{
		Guage			= 0,
		Scope			= 1,
		Strip			= 2,
		Sweep			= 3,
		HorizontalBar	= 4,
		VerticalBar		= 5
	}

	[FlagsAttribute()]
	public enum eHandling
	{
		none		= 0x00,
		READ		= 0x01,
		WRITE		= 0x02
	}

	public enum eLineType
	{
		Data			= 0,
		LowLowLimit		= 1,
		LowLimit		= 2,
		HighLimit		= 3,
		HighHighLimit	= 4,
		Transparent		= 5
	}

	[FlagsAttribute()]
	public enum eMenuItemQualifier
	{
		iqNoQualifier	= 0x00,
		iqDisplayValue	= 0x01,
		iqReadOnly		= 0x02,
		iqHidden		= 0x04,
		iqReview		= 0x08,
		iqNoLabel		= 0x10,
		/// <summary>
		/// iqUnit and iqNoUnit are both 0x20, so they are one value, and testing either one checks
		/// the same bit.
		/// </summary>
		[Obsolete("The 'iqUnit' is obsolete and will be removed from future Versions. Use the 'iqNoUnit' instead.")]
		iqUnit			= 0x20,
		iqNoUnit		= 0x20,
		iqInline		= 0x40
	}

	public enum eMethodExecStatus
	{
		TerminateNormal		= 0,
		TerminateAbort		= 1,
		TerminateException	= 2
	}

	public enum eNamedSize
	{
		XXSmall		= 0,
		XSmall		= 1,
		Small		= 2,
		Medium		= 3,
		Large		= 4,
		XLarge		= 5,
		XXLarge		= 6
	}

	/// <summary>
	/// firstStatus is an alias of Offline at 0, and numStati is one past the last status. A loop
	/// from firstStatus while below numStati therefore visits Offline, then Online, and numStati
	/// can size a two-slot per-status array.
	/// </summary>
	public enum eOnOfflineIdx
	{
		Offline		= 0,
		firstStatus	= 0,
		Online		= 1,
		numStati	= 2
	}

	/// <summary>
	/// This enum is not flags: COMMAND is 3, which is numerically READ | WRITE, so OR-ing READ and
	/// WRITE gives COMMAND.
	/// </summary>
	public enum eOperation
	{
		none			= 0,
		READ			= 1,
		WRITE			= 2,
		COMMAND			= 3,
		DATA_EXCHANGE	= 4,
		__string__		= 5
	}

	public enum eOrientation
	{
		Vertical	= 0,
		Horizontal	= 1
	}

	public enum eRelationType
	{
		Unit		= 0,
		Refresh		= 1
	}

	public enum eScaling
	{
		Linear		= 0,
		Logarithmic	= 1
	}

	public struct eTLOIdx_constPart
	{
		/// <summary>
		/// A short zero, the same type as the TLO ids that IAttributeIDTable returns and accepts.
		/// </summary>
		public const short noTLOIdx = 0;
	}

	public enum eTLOKind
	{
		kUnknown		= 0,
		kVariable		= 1,
		kMenu			= 2,
		kMethod			= 3,
		kRecord			= 4,
		kItemArray		= 5,
		kCollection		= 6,
		kEditDisplay	= 7,
		kWriteAsOne		= 8,
		kList			= 9,
		kSeparator		= 10,
		kColumnBreak	= 11,
		kRowBreak		= 12,
		kStaticText		= 13,
		kChart			= 14,
		kGraph			= 15,
		kGrid			= 16,
		kImage			= 17,
		kSource			= 18,
		kWaveForm		= 19,
		kAxis			= 20,
		kRelation		= 21
	}

	[FlagsAttribute()]
	public enum eVarMetClass
	{
		none						= 0x00000000,
		ALARM						= 0x00000001,
		ANALOG_INPUT				= 0x00000002,
		ANALOG_OUTPUT				= 0x00000004,
		COMPUTATION					= 0x00000008,
		CONTAINED					= 0x00000010,
		CORRECTION					= 0x00000020,
		DEVICE						= 0x00000040,
		DIAGNOSTIC					= 0x00000080,
		DIGITAL_INPUT				= 0x00000100,
		DIGITAL_OUTPUT				= 0x00000200,
		DISCRETE					= 0x00000400,
		DISCRETE_INPUT				= 0x00000800,
		DISCRETE_OUTPUT				= 0x00001000,
		DYNAMIC						= 0x00002000,
		FREQUENCY					= 0x00004000,
		FREQUENCY_INPUT				= 0x00008000,
		FREQUENCY_OUTPUT			= 0x00010000,
		HART						= 0x00020000,
		INPUT						= 0x00040000,
		LOCAL						= 0x00080000,
		LOCAL_DISPLAY				= 0x00100000,
		LOCAL_INTERFACE				= 0x00200000,
		OPERATE						= 0x00400000,
		OUTPUT						= 0x00800000,
		SERVICE						= 0x01000000,
		TUNE						= 0x02000000,
		CW_SINGLE_STORAGE			= 0x04000000,
		CW_IGNORE_SETDEFAULT		= 0x08000000,
		CW_UNSYNCHRONIZED_STORAGES	= 0x10000000
	}

	public enum eWaveFormType
	{
		XY			= 0,
		YT			= 1,
		HORIZONTAL	= 2,
		VERTICAL	= 3
	}

	/// <summary>
	/// No member is 0, so a value with no flag set has no name and must be tested against 0 or with
	/// AND.
	/// </summary>
	[FlagsAttribute()]
	public enum tAttributeFlags
	{
		IsConstant			= 0x01,
		IsObserved			= 0x02,
		IsDirty				= 0x04,
		IsValid				= 0x08,
		IsValueRelated		= 0x10,
		IsAttributeRelated	= 0x20
	}

	/// <summary>
	/// The callback type passed to IControlManagement.AnyMenuItemEnterScope and
	/// AnyMenuItemExitScope.
	/// </summary>
	public delegate void tChangeScopeCallback( eChangeScopeStatus enStatus );

	[FlagsAttribute()]
	public enum tListItemFlags
	{
		present			= 0x01,
		unconditioned	= 0x02,
		hidden			= 0x04,
		editable		= 0x08,
		variable		= 0x10
	}

	/// <summary>
	/// The callback type passed to IControlManagement.MethodMenuItemExecute; it reports how the
	/// method ended.
	/// </summary>
	public delegate void tMethodExecCallBack( eMethodExecStatus enStatus );

	/// <summary>
	/// Passed to ISimpleObserve StartObserve, TriggerObserve and StopObserve. It carries the same
	/// kinds of data that StartObserve returns directly and through its out parameters: the value,
	/// both flag sets, and the attribute number with its status.
	/// </summary>
	public delegate void tObserverCallBack( IAttributeValueBase value, tAttributeFlags enAttrflags, tParamFlags enParamflags, int Attr, eOnOfflineIdx enStatus );

	[FlagsAttribute()]
	public enum tParamFlags
	{
		is_online_dirty				= 0x00000001,
		[Obsolete("was designed for DeviceDriver internal use only -- not longer in use -- will be wiped out", false)]
		is_online_valid				= 0x00000002,
		[Obsolete("Not supported by DeviceDriver anymore since there was a mass of Updates and nobody was interested in this information", false)]
		is_write_cmd_known			= 0x00000004,
		[Obsolete("Not supported by DeviceDriver anymore since there was a mass of Updates and nobody was interested in this information", false)]
		is_read_cmd_known			= 0x00000008,
		[Obsolete("Not supported by DeviceDriver of FF -- it is intended for logging purpose only", false)]
		req_params_ready			= 0x00000010,
		is_write_cmd_active			= 0x00000020,
		is_read_cmd_active			= 0x00000040,
		is_over_refreshtime			= 0x00000080,
		is_offline_dirty			= 0x00000100,
		[Obsolete("was designed for DeviceDriver internal use only -- not longer in use -- will be wiped out", false)]
		is_offline_valid			= 0x00000200,
		is_from_device				= 0x00000400,
		is_online_initial_value		= 0x00000800,
		is_offline_initial_value	= 0x00001000,
		is_online_edited			= 0x00002000,
		is_offline_edited			= 0x00004000,
		is_CommErrorOccured			= 0x00008000,
		is_online_dynamic			= 0x00010000,
		is_from_persistency			= 0x00020000,
		is_written_to_device		= 0x00040000,
		is_local_param				= 0x00080000,
		is_offline_from_upload		= 0x00100000,
		is_single_storage			= 0x00200000,
		is_ignore_set_default		= 0x00400000,
		is_unsynchronized_storages	= 0x00800000,
		is_NonPersistent			= 0x01000000,
		is_offline_out_of_range		= 0x02000000,
		is_online_out_of_range		= 0x04000000,
		/// <summary>
		/// 0x00125300 is the OR of is_offline_dirty 0x100, is_offline_valid 0x200,
		/// is_offline_initial_value 0x1000, is_offline_edited 0x4000, is_from_persistency 0x20000
		/// and is_offline_from_upload 0x100000. flags &amp; Mask_OfflineRelated keeps only those
		/// bits.
		/// </summary>
		Mask_OfflineRelated			= 0x00125300
	}

	public enum tParamType : byte
	{
		pt_SINT			= 0,
		pt_UINT			= 1,
		pt_ENUM			= 2,
		pt_BITENUM		= 3,
		pt_REAL			= 4,
		pt_STRING		= 5,
		pt_DATE			= 6,
		pt_TIME			= 7,
		pt_DATETIME		= 8,
		pt_DURATION		= 9,
		pt_TIMEVALUE	= 10
	}

	/// <summary>
	/// The callback type passed to IControlManagement.ValueMenuItemSetValue. Unlike
	/// tObserverCallBack, it carries only tParamFlags and no tAttributeFlags.
	/// </summary>
	public delegate void tSetValueCallBack( IAttributeValueBase value, tParamFlags enFlags, int Attr, eOnOfflineIdx enStatus );
}
