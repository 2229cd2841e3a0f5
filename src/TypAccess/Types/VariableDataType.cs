/*
 * Declares value interfaces for string-like and time-related parameters, each one an
 * IAttrValueSingleValueBase. The time interfaces give the value as raw bytes and as separate
 * numeric parts with a matching setter. All of them except Duration also give it as a .NET
 * DateTime or TimeSpan.
 */
using System;
using System.Collections;

namespace Types
{
	/// <summary>
	/// The string and octet string interfaces expose the same two members: a byte array and its
	/// length.
	/// </summary>
	public interface IParamValueString: IAttrValueSingleValueBase
	{
		byte[]	GetValue();
		int	GetLength();
	}

	public interface IParamValueStringOctet: IAttrValueSingleValueBase
	{
		byte[]	GetValue();
		int	GetLength();
	}

	/// <summary>
	/// Bit strings come back as a System.Collections.BitArray rather than as bytes.
	/// </summary>
	public interface IParamValueStringBit: IAttrValueSingleValueBase
	{
		BitArray	GetValue();
		int	GetLength();
	}

	public interface IParamValueTimeValue : IAttrValueSingleValueBase
	{
		byte[]	GetValueBytes();
		/// <summary>
		/// The whole value goes in and out as one long, whereas the other time interfaces split it
		/// into several parts.
		/// </summary>
		void	GetValueParts(out long NumberOfMillisecondsDiv32);
		void	SetValueParts(long NumberOfMillisecondsDiv32);
		TimeSpan GetTimeSpanValue();
	}
	public interface IParamValueDuration : IAttrValueSingleValueBase
	{
		byte[]	GetValueBytes();
		void	GetValueParts(out UInt32 NumberOfMillisecondsSinceMidnight, 
			    out UInt16 NumberOfDays);
		void	SetValueParts(UInt32 NumberOfMillisecondsSinceMidnight, 
							  UInt16 NumberOfDays);
	}
	public interface IParamValueTime : IAttrValueSingleValueBase
	{
		byte[]	GetValueBytes();
		void	GetValueParts(out  UInt32 MillisecondsSinceMidnight,
								   out UInt16 NumberOfDaysSince1stJan84);
		void	SetValueParts( UInt32 MillisecondsSinceMidnight, 
									  UInt16 NumberOfDaysSince1stJan84);
		DateTime GetTimeValue();
	}
	public interface IParamValueDate : IAttrValueSingleValueBase
	{
		byte[]	GetValueBytes();
		DateTime GetDateValue();
		void	GetValueParts( out byte  DayOfMonth, 
			out byte  Month,
			out byte YearsSince1900);
		void	SetValueParts( byte  DayOfMonth, 
			byte  Month,
			byte YearsSince1900);

	}
	public interface IParamValueDateTime : IAttrValueSingleValueBase
	{
		byte[]	GetValueBytes();
		void	GetValueParts( out UInt16  Millisecond, 
			out byte  Minute,
			out byte  Hour,
			out byte DayOfWeek,
			out byte DayOfMonth,
			out byte Month,
			out byte YearSince1900,
			out bool DaylightSavingTime);
		void	SetValueParts( UInt16  Millisecond, 
			byte  Minute,
			byte  Hour,
			byte DayOfWeek,
			byte DayOfMonth,
			byte Month,
			byte YearSince1900,
			bool DaylightSavingTime);
		DateTime GetDateAndTimeValue();
	}
}
