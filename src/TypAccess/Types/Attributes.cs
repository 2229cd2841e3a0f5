using System;

namespace Types
{
	/// <summary>
	/// Interface for all Attributes (the "top Attribute")
	/// </summary>
	public interface IAttrValueSingleValueBase : Types.IAttributeValueBase		// not array
	{
		/// <summary>
		/// Returns the value boxed as ValueType; each derived interface adds a GetValue with its
		/// concrete type.
		/// </summary>
		ValueType GetValueAnyType();		// --> Binary, but otherwise copying its values immense 
		string GetValueString();	// update object's local value and return that string
	}

	public interface IAttrValueOrientation : IAttrValueSingleValueBase
	{
		Types.eOrientation GetValue();
	}

	// needed by the host (Map)
	public interface IAttrValueRelationInfo : IAttrValueSingleValueBase
	{
		// other infos
		Types.eRelationType GetRelationType();
		/// <summary>
		/// Cause and affected parameters come back as reference lists, each entry giving TLO id,
		/// name and kind.
		/// </summary>
		IAttrValueReferenceList GetCauseParameterList();
		IAttrValueReferenceList GetAffectedParameterList();
	}

	public interface IAttrValueWaveFormType : IAttrValueSingleValueBase
	{
		Types.eWaveFormType GetValue();
	}

	public interface IAttrValueLineType : IAttrValueSingleValueBase
	{
		Types.eLineType GetValue();							// eLineTypeEnum.Data
		int GetDataLineTypeQualifier();					// for eLineTypeEnum.Data, 0=normal, 1=line with markers
															// unused with other types
	}

	// needed by the host (Grid)
	public interface IAttrValueGridVectors: IAttrValueListValueBase
	{
		/// <summary>
		/// ItemNo is a ushort like GetItemCount, so a grid holds at most 65535 vectors.
		/// </summary>
		IAttrValueReference GetVectorDescription(ushort ItemNo);	// enter ItemArray attribute value as a reference
		IAttrValueSingleValueList GetVector(ushort ItemNo);	// enter ItemArray's itemsobject eighter here (not an IAttrValueListValueBase!) 
	}

	public interface IAttrValueWaveFormData: IAttributeValueBase
	{
		int GetNumberOfPoints();
	}

	public interface IAttrValueWaveFormXYData: IAttrValueWaveFormData
	{
		IAttrValueSingleValueList GetXValues();
		IAttrValueSingleValueList GetYValues();
	}

	public interface IAttrValueWaveFormHorizontalData: IAttrValueWaveFormData
	{
		IAttrValueSingleValueList GetYValues();
	}

	public interface IAttrValueWaveFormVerticalData: IAttrValueWaveFormData
	{
		IAttrValueSingleValueList GetXValues();
	}

	public interface IAttrValueWaveFormYTData: IAttrValueWaveFormData
	{
		IAttributeValueBase GetXInitial();
		IAttributeValueBase GetXIncrement();
		IAttrValueSingleValueList GetYValues();
	}

	/********************************************************************/

	public interface IAttrValueReferenceList: IAttrValueListValueBase
	{
		/// <summary>
		/// Each referenced object is described by its short TLO id, its name and its kind.
		/// </summary>
		short GetItemAttribute_TLOId(ushort ItemNo);
		string GetItemAttribute_Name(ushort ItemNo);
		Types.eTLOKind GetItemAttribute_Kind(ushort ItemNo);				// target object's type (eg Variable)
	}

	public interface IAttrValueIndexedMembers: IAttrValueReferenceList
	{
		// index
		[Obsolete("This methodis obsolete and will be removed from future Versions. Use 'GetItemAttribute_Identifier' method instead.")]
		ushort GetItemAttribute_Qualifier(ushort ItemNo);	// new Overloading: <Qualifier>-	// new in ICS/NAM 3.5: Identifier
		/// <summary>
		/// Replaces the obsolete ushort GetItemAttribute_Qualifier, which stays only so existing
		/// callers still compile, with a warning.
		/// </summary>
		ushort GetItemAttribute_Identifier(ushort ItemNo);	// new Overloading: <Identifier>-
		int GetItemAttribute_Label(ushort ItemNo);
		int GetItemAttribute_Help(ushort ItemNo);
	}

	public interface IAttrValueNamedMembers: IAttrValueReferenceList
	{
		/// <summary>
		/// This Obsolete attribute applies to the string GetItemAttribute_Qualifier below; the
		/// comment in between does not detach it, but inserting a member would.
		/// </summary>
		[Obsolete("This methodis obsolete and will be removed from future Versions. Use 'GetItemAttribute_Identifier' method instead.")]
		// index
		string GetItemAttribute_Qualifier(ushort ItemNo);	// previously: ushort GetItemAttribute_Index(ushort ItemNo);
		string GetItemAttribute_Identifier(ushort ItemNo);	// new Overloading: <Identifier>-
		int GetItemAttribute_Label(ushort ItemNo);
		int GetItemAttribute_Help(ushort ItemNo);
	}	

	public interface IAttrValueMenuItems: IAttrValueReferenceList
	{
		int GetItemAttribute_Type(ushort ItemNo);
		int GetItemAttribute_Label(ushort ItemNo);
		int GetItemAttribute_Help(ushort ItemNo);
		int GetItemAttribute_Value(ushort ItemNo);
		int GetItemAttribute_Unit(ushort ItemNo);
		/// <summary>
		/// Returns eMenuItemQualifier flags, so several qualifiers can be combined in one value.
		/// </summary>
		Types.eMenuItemQualifier GetItemAttribute_Qualifier(ushort ItemNo);
	}	

	public interface IAttrValueEnumList: IAttrValueListValueBase
	{
		int GetItem_Label(ushort ItemNo);
		int GetItem_Help(ushort ItemNo);
		/// <summary>
		/// The value is a ulong, so item values up to 64 bits wide fit.
		/// </summary>
		ulong GetItem_Value(ushort ItemNo);
	}

	public interface IAttrValueRange: IAttrValueListValueBase
	{
		IAttrValueSingleValueBase GetItem_Value(ushort ItemNo);
		/// <summary>
		/// Bounds come back as attribute ids, while GetItem_Value returns a value object directly.
		/// </summary>
		int GetMinimumAttributeId(ushort ItemNo);
		int GetMaximumAttributeId(ushort ItemNo);
	}

	public interface IAttrValueErrorInfo: Types.IAttributeValueBase
	{
		int GetErrorNumber();
		string GetErrorMessage();    
	}


	/// <summary>
	/// ListValueBase used by attributes which references to a list of values
	/// </summary>
	public interface IAttrValueListValueBase: Types.IAttributeValueBase
	{
		/// <summary>
		/// The count is a ushort, so a list has at most 65535 items and every ItemNo parameter uses
		/// the same type.
		/// </summary>
		ushort GetItemCount();	// eg ItemArray's attr "items" -> validities

		// for WaveForm Index calculation and overflow detection
		tListItemFlags GetItem_Flags(ushort ItemNo, DeviceDriverAccess.IDeviceDriver me, Types.eOnOfflineIdx Status);
	}

	// needed by the host (List)
	public interface IAttrValueSingleValueList: IAttrValueListValueBase
	{
		/// <summary>
		/// Items come back as IAttributeValueBase, so callers cast to the concrete value interface.
		/// </summary>
		Types.IAttributeValueBase GetItem(ushort ItemNo);	// eg Variable's attr "enums" -> Value (of Item)
	}
	
	// single Values

	public interface IAttrValueReference : Types.IAttributeValueBase
	{
		/// <summary>
		/// short, matching the ids used by IAttributeIDTable.GetTLOId and GetTLOName.
		/// </summary>
		short GetTLOId();
		string GetName();
		Types.eTLOKind GetKind();
	}

	/// <summary>
	/// access type (discrete type)
	/// </summary>
	public interface IAttrValueAccessType: IAttrValueSingleValueBase
	{
		Types.eAccessType GetValue();
	}
	
	public interface IAttrValueScaling: IAttrValueSingleValueBase
	{
		Types.eScaling GetValue();
	}

	public interface IAttrValueOperation: IAttrValueSingleValueBase
	{
		Types.eOperation GetValue();
		string GetString();
	}

	public interface IAttrValueHandling: IAttrValueSingleValueBase
	{
		Types.eHandling GetValue();
	}

	public interface IAttrValueNamedSize: IAttrValueSingleValueBase
	{
		Types.eNamedSize GetValue();
	}

	public interface IAttrValueBlockType: IAttrValueSingleValueBase
	{
		Types.eBlockType GetValue();
	}

	public interface IAttrValueChartType: IAttrValueSingleValueBase
	{
		Types.eChartType GetValue();
	}

	public interface IAttrValueBoolean: IAttrValueSingleValueBase
	{
		bool GetValue();
	}

	public interface IAttrValueUnsignedInteger1: IAttrValueSingleValueBase
	{
		byte GetValue();
	}

	public interface IAttrValueUnsignedInteger2: IAttrValueSingleValueBase
	{
		UInt16 GetValue();
	}

	public interface IAttrValueUnsignedInteger3: IAttrValueSingleValueBase
	{
		/// <summary>
		/// Same UInt32 return type as IAttrValueUnsignedInteger4; only the interface type tells the
		/// two apart.
		/// </summary>
		UInt32 GetValue();
	}

	public interface IAttrValueUnsignedInteger4: IAttrValueSingleValueBase
	{
		UInt32 GetValue();
	}

	public interface IAttrValueSignedInteger1: IAttrValueSingleValueBase
	{
		sbyte GetValue();
	}

	public interface IAttrValueSignedInteger2: IAttrValueSingleValueBase
	{
		Int16 GetValue();
	}

	public interface IAttrValueSignedInteger3: IAttrValueSingleValueBase
	{
		/// <summary>
		/// Same Int32 return type as IAttrValueSignedInteger4; only the interface type tells the
		/// two apart.
		/// </summary>
		Int32 GetValue();
	}

	public interface IAttrValueSignedInteger4: IAttrValueSingleValueBase
	{
		Int32 GetValue();
	}

	public interface IAttrValueReal4: IAttrValueSingleValueBase
	{
		float GetValue();
	}
	public interface IAttrValueReal8: IAttrValueSingleValueBase
	{
		double GetValue();
	}

	// host will like this, but not a must
	// (not very interesting, because its intended for devicetype manufacturer only)
	public interface IAttrValueClass: IAttrValueSingleValueBase
	{
		Types.eVarMetClass GetValue();
	}

	// same like IAttrValueClass, but it has other namespace id
	public interface IAttrValueStringId: IAttrValueSingleValueBase
	{
		string GetValue();
	}

	public interface IAttrVariableType: IAttrValueSingleValueBase
	{
		int	GetByteSize();
		/// <summary>
		/// Called through an IAttrVariableType reference, this resolves to the interface member,
		/// not object.GetType; cast to object to get the runtime type.
		/// </summary>
		Type	GetType();
		Types.tParamType GetBaseType();
		short GetEnumerators();
		short GetRanges();
	}
}
