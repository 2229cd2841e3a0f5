/*
 * Runs a host against a driver that keeps four variables in memory, each with one value slot and
 * one flag slot for offline and one for online. Main uses the one Driver object through three of
 * its interfaces in a fixed order. It lists the TLOs, resolves ids, starts observing a value, sets
 * it, requests dataset initialization, reads the resulting state, and finally stops observing and
 * sets the value again. The driver's tlos list and observers dictionary hold all of its state, and
 * the static observed counter records every observer callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DeviceDriverAccess;
using Types;

namespace Example
{
	/// <summary>
	/// a REAL value as the driver hands it to the host
	/// </summary>
	public class Real4Value : IAttrValueReal4
	{
		private readonly float value;

		public Real4Value( float value )
		{
			this.value = value;
		}

		public float GetValue()
		{
			return value;
		}

		public ValueType GetValueAnyType()
		{
			// Boxes the float, so callers receive a System.Single as the ValueType.
			return value;
		}

		public string GetValueString()
		{
			// Invariant culture keeps the decimal point a dot on any locale, so 250.5 prints as
			// 250.5.
			return value.ToString( CultureInfo.InvariantCulture );
		}
	}

	/// <summary>
	/// an unsigned value, used for the dataset TLOs of HostTLOs
	/// </summary>
	public class UnsignedInteger4Value : IAttrValueUnsignedInteger4
	{
		private readonly uint value;

		public UnsignedInteger4Value( uint value )
		{
			this.value = value;
		}

		public uint GetValue()
		{
			return value;
		}

		public ValueType GetValueAnyType()
		{
			return value;
		}

		public string GetValueString()
		{
			return value.ToString( CultureInfo.InvariantCulture );
		}
	}

	/// <summary>
	/// a device driver over a few Variable TLOs held in memory; attribute id = TLO id * 0x10000 + attribute index
	/// </summary>
	public class Driver : IDeviceDriver, IAttributeIDTable, ISimpleObserve, IControlManagement
	{
		/// <summary>
		/// One variable: its name and two value and flag slots, each indexed by the eOnOfflineIdx
		/// value cast to int.
		/// </summary>
		private class Tlo
		{
			public string Name;
			public IAttrValueSingleValueBase[] Values;
			/// <summary>
			/// The initializer runs for each instance, so every Tlo gets its own Flags array, and
			/// editing one variable's flags leaves the others at their initial value.
			/// </summary>
			public tParamFlags[] Flags = { tParamFlags.is_offline_initial_value, tParamFlags.is_online_initial_value };
		}

		/// <summary>
		/// A TLO id is the list position plus one, so reordering or inserting entries changes every
		/// TLO id and attribute id a host may already hold.
		/// </summary>
		private readonly List<Tlo> tlos = new List<Tlo>
		{
			new Tlo { Name = "UPPER_RANGE_VALUE", Values = new[] { new Real4Value( 100f ), new Real4Value( 100f ) } },
			new Tlo { Name = "DAMPING", Values = new[] { new Real4Value( 0.5f ), new Real4Value( 0.5f ) } },
			new Tlo { Name = HostTLOs.TLONameRequestDatasetInitialization, Values = new[] { new UnsignedInteger4Value( 0 ), new UnsignedInteger4Value( 0 ) } },
			new Tlo { Name = HostTLOs.TLONameDatasetInitializationState, Values = new[] { new UnsignedInteger4Value( 0 ), new UnsignedInteger4Value( 0 ) } }
		};

		/// <summary>
		/// Keyed by full attribute id and status, each entry holds a multicast delegate of all
		/// observers; a key stays in the dictionary with a null delegate once its last observer is
		/// removed.
		/// </summary>
		private readonly Dictionary<(int, eOnOfflineIdx), tObserverCallBack> observers = new Dictionary<(int, eOnOfflineIdx), tObserverCallBack>();

		public short GetTLOId( string TLOName )
		{
			int idx = tlos.FindIndex( tlo => tlo.Name == TLOName );
			// FindIndex gives -1 when no name matches, which becomes noTLOIdx; otherwise
			// UPPER_RANGE_VALUE at position 0 gets id 1.
			return idx < 0 ? eTLOIdx_constPart.noTLOIdx : (short)( idx + 1 );
		}

		public string GetTLOName( short TLO )
		{
			// No range check: an id of 0 or above the count makes the list indexer throw
			// ArgumentOutOfRangeException.
			return tlos[TLO - 1].Name;
		}

		public int GetTLOAttributeId( short TLO, short Attribute )
		{
			// Example: TLO 2 with attribute index 3 gives 2 * 65536 + 3 = 131075; the other
			// methods recover the TLO by dividing by 0x10000.
			return TLO * 0x10000 + Attribute;
		}

		public eTLOKind GetTLOKind( short TLO )
		{
			// Unlike GetTLOName, this checks the range, so any id outside 1..count yields kUnknown
			// instead of throwing.
			return TLO > 0 && TLO <= tlos.Count ? eTLOKind.kVariable : eTLOKind.kUnknown;
		}

		public IEnumerator GetTLOEnumerator()
		{
			// Yields boxed short values 1..count, which callers must unbox as short, as Main does.
			return Enumerable.Range( 1, tlos.Count ).Select( id => (short)id ).GetEnumerator();
		}

		public IAttributeValueBase StartObserve( int attr, eOnOfflineIdx enOnOffline, tObserverCallBack observer, out tAttributeFlags enAttrflags, out tParamFlags enParamflags )
		{
			// TryGetValue leaves observing null for a new key, and null + observer is just
			// observer; adding the same callback twice makes it fire twice.
			observers.TryGetValue( ( attr, enOnOffline ), out tObserverCallBack observing );
			observers[( attr, enOnOffline )] = observing + observer;
			// Returns the current value and flags without calling the new observer; IsObserved is
			// already reported because registration happens first.
			return TriggerObserve( attr, enOnOffline, out enAttrflags, out enParamflags );
		}

		public IAttributeValueBase TriggerObserve( int attr, eOnOfflineIdx onOffline, tObserverCallBack observer, out tAttributeFlags enAttrflags, out tParamFlags enParamflags )
		{
			IAttributeValueBase value = TriggerObserve( attr, onOffline, out enAttrflags, out enParamflags );
			// Calls only the delegate passed in, which may be the multicast of every observer for
			// that key.
			observer( value, enAttrflags, enParamflags, attr, onOffline );
			return value;
		}

		public IAttributeValueBase TriggerObserve( int attr, eOnOfflineIdx onOffline, out tAttributeFlags enAttrflags, out tParamFlags enParamflags )
		{
			// Only the TLO part of the id is used, so every attribute index of a TLO maps to its
			// value; a TLO part of 0 or above the count throws.
			Tlo tlo = tlos[attr / 0x10000 - 1];
			observers.TryGetValue( ( attr, onOffline ), out tObserverCallBack observing );
			// A key whose last observer was removed holds null, so it reports as not observed.
			enAttrflags = tAttributeFlags.IsValid | tAttributeFlags.IsValueRelated | ( observing != null ? tAttributeFlags.IsObserved : 0 );
			enParamflags = tlo.Flags[(int)onOffline];
			return tlo.Values[(int)onOffline];
		}

		public void StopObserve( int attr, eOnOfflineIdx onOffline, tObserverCallBack observer )
		{
			observers.TryGetValue( ( attr, onOffline ), out tObserverCallBack observing );
			// Removing a callback that was never added leaves the delegate unchanged; removing the
			// last one stores null instead of deleting the key.
			observers[( attr, onOffline )] = observing - observer;
		}

		public void ValueMenuItemSetValue( int item, eOnOfflineIdx idx, object value, tSetValueCallBack callback )
		{
			Tlo tlo = tlos[item / 0x10000 - 1];
			// The new value keeps the kind of the old one: a Real4 slot stays float and any other
			// slot becomes uint. Convert throws for input it cannot turn into that type, such as a
			// negative number for uint, before anything is changed.
			tlo.Values[(int)idx] = tlo.Values[(int)idx] is IAttrValueReal4
				? new Real4Value( Convert.ToSingle( value ) )
				: new UnsignedInteger4Value( Convert.ToUInt32( value ) );
			// Every set marks the slot as edited, replacing its initial-value flag.
			tlo.Flags[(int)idx] = idx == eOnOfflineIdx.Offline ? tParamFlags.is_offline_edited : tParamFlags.is_online_edited;
			// The setter's callback runs before the observers, so OnSet prints ahead of OnObserve.
			callback( tlo.Values[(int)idx], tlo.Flags[(int)idx], item, idx );
			if( observers.TryGetValue( ( item, idx ), out tObserverCallBack observing ) && observing != null )
			{
				TriggerObserve( item, idx, observing, out _, out _ );
			}

			// The state variable is written through this same method, so the callback fires a
			// second time for it, its observers run and its flag becomes edited; its name does not
			// match here, so the recursion stops after one level.
			if( tlo.Name == HostTLOs.TLONameRequestDatasetInitialization )
			{
				// each Initialize bit of the request is the IsInitialized bit of the state, each Release bit the one above it
				short state = GetTLOId( HostTLOs.TLONameDatasetInitializationState );
				uint request = Convert.ToUInt32( value );
				const uint initialize = (uint)( HostTLOs.eRequestDatasetInitialization.InitializeOnline | HostTLOs.eRequestDatasetInitialization.InitializeOffline );
				const uint release = (uint)( HostTLOs.eRequestDatasetInitialization.ReleaseOnline | HostTLOs.eRequestDatasetInitialization.ReleaseOffline );
				// Read from the same slot as the request, so a request set on the Offline slot
				// updates only the Offline state, even if it carries Online bits.
				uint current = ( (IAttrValueUnsignedInteger4)tlos[state - 1].Values[(int)idx] ).GetValue();
				// Initialize bits are set first and release bits are cleared after, so a request
				// carrying both for one dataset leaves that dataset not initialized. Example: a
				// request of InitializeOffline alone ORs that bit into the current state and
				// clears nothing.
				ValueMenuItemSetValue( GetTLOAttributeId( state, eTLOAttributeIdx.attr_Variable_value ), idx, ( current | ( request & initialize ) ) & ~( ( request & release ) >> 1 ), callback );
			}
		}

		public void MethodMenuItemExecute( int item, eOnOfflineIdx idx, tMethodExecCallBack callback )
		{
			// There is no work to do here, so the callback reports success synchronously, before
			// the call returns.
			callback( eMethodExecStatus.TerminateNormal );
		}

		public void AnyMenuItemEnterScope( int item, eOnOfflineIdx idx, tChangeScopeCallback callback )
		{
			callback( eChangeScopeStatus.Success );
		}

		public void AnyMenuItemExitScope( int item, eOnOfflineIdx idx, tChangeScopeCallback callback )
		{
			callback( eChangeScopeStatus.Success );
		}
	}

	/// <summary>
	/// the host side: finds a variable, observes it, sets it and initializes the offline dataset
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Counts OnObserve calls so step 7 can show that StopObserve ended them.
		/// </summary>
		private static int observed;

		private static void OnObserve( IAttributeValueBase value, tAttributeFlags enAttrflags, tParamFlags enParamflags, int Attr, eOnOfflineIdx enStatus )
		{
			observed++;
			// The cast assumes the driver hands over single values, which every Tlo slot here
			// holds.
			Console.WriteLine( $"   observer: attribute {Attr} {enStatus} = {( (IAttrValueSingleValueBase)value ).GetValueString()}, {enParamflags}, offline related: {( enParamflags & tParamFlags.Mask_OfflineRelated ) != 0}" );
		}

		private static void OnSet( IAttributeValueBase value, tParamFlags enFlags, int Attr, eOnOfflineIdx enStatus )
		{
			Console.WriteLine( $"   set: attribute {Attr} {enStatus} = {( (IAttrValueSingleValueBase)value ).GetValueString()}, {enFlags}, offline related: {( enFlags & tParamFlags.Mask_OfflineRelated ) != 0}" );
		}

		public static void Main()
		{
			Driver driver = new Driver();
			IAttributeIDTable table = driver;
			ISimpleObserve observe = driver;
			IControlManagement control = driver;

			Console.WriteLine( "1. TLOs of the driver:" );
			IEnumerator tlos = table.GetTLOEnumerator();
			while( tlos.MoveNext() )
			{
				short tlo = (short)tlos.Current;
				Console.WriteLine( $"   {tlo}: {table.GetTLOName( tlo )} ({table.GetTLOKind( tlo )})" );
			}

			short upper = table.GetTLOId( "UPPER_RANGE_VALUE" );
			int valueAttribute = table.GetTLOAttributeId( upper, eTLOAttributeIdx.attr_Variable_value );
			Console.WriteLine( $"2. UPPER_RANGE_VALUE is TLO {upper}, its value attribute id {valueAttribute}" );

			short missing = table.GetTLOId( "LOWER_RANGE_VALUE" );
			if( missing == eTLOIdx_constPart.noTLOIdx )
			{
				Console.WriteLine( $"3. LOWER_RANGE_VALUE: TLO id {missing} is noTLOIdx, the driver has no such variable" );
			}

			// Registers OnObserve for the offline value only; the online slot stays unobserved.
			IAttributeValueBase current = observe.StartObserve( valueAttribute, eOnOfflineIdx.Offline, OnObserve, out tAttributeFlags attrFlags, out tParamFlags paramFlags );
			Console.WriteLine( $"4. observing offline: {( (IAttrValueReal4)current ).GetValue()}, {attrFlags}, {paramFlags}" );

			Console.WriteLine( "5. set offline value to 250.5" );
			// Fires OnSet, then OnObserve once, because the offline value attribute is observed.
			control.ValueMenuItemSetValue( valueAttribute, eOnOfflineIdx.Offline, 250.5f, OnSet );

			Console.WriteLine( "6. request InitializeOffline" );
			short request = table.GetTLOId( HostTLOs.TLONameRequestDatasetInitialization );
			// The enum is passed boxed and Convert.ToUInt32 turns it into its number; OnSet fires
			// twice, first for the request and then for the state it updates.
			control.ValueMenuItemSetValue( table.GetTLOAttributeId( request, eTLOAttributeIdx.attr_Variable_value ), eOnOfflineIdx.Offline, HostTLOs.eRequestDatasetInitialization.InitializeOffline, OnSet );
			short state = table.GetTLOId( HostTLOs.TLONameDatasetInitializationState );
			// Reads the state without registering an observer, so attrFlags carries no IsObserved
			// bit.
			IAttributeValueBase stateValue = observe.TriggerObserve( table.GetTLOAttributeId( state, eTLOAttributeIdx.attr_Variable_value ), eOnOfflineIdx.Offline, out attrFlags, out paramFlags );
			Console.WriteLine( $"   dataset state: {(HostTLOs.eDatasetInitializationState)( (IAttrValueUnsignedInteger4)stateValue ).GetValue()}" );

			Console.WriteLine( "7. StopObserve, then set offline value to 300" );
			observe.StopObserve( valueAttribute, eOnOfflineIdx.Offline, OnObserve );
			int before = observed;
			// The key now holds null, so no observer runs and the count printed is 0.
			control.ValueMenuItemSetValue( valueAttribute, eOnOfflineIdx.Offline, 300f, OnSet );
			Console.WriteLine( $"   observer callbacks since StopObserve: {observed - before}" );
		}
	}
}
