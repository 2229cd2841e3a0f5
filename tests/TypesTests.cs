/*
 * Checks rules that the Types library defines on its own. One test checks that the offline flag
 * mask is exactly the union of the offline flags and shares no bit with any flag named with
 * "online". The other uses reflection to check that every public attribute group numbers its
 * indices 0 to its declared count minus one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Types;
using Xunit;

namespace Tests
{
	/// <summary>
	/// the rules the library itself defines: flag masks and the TLO attribute index table
	/// </summary>
	public class TypesTests
	{
		/// <summary>
		/// derived as a driver derives it to number its own attributes after the public ones
		/// </summary>
		private class DriverAttributeIdx : eTLOAttributeIdx
		{
		}

		[Fact]
		public void FlagsCombineAsDeclared()
		{
#pragma warning disable CS0618
			// Obsolete members belong in the mask too, so CS0618 is silenced only around this
			// expression.
			tParamFlags offline = tParamFlags.is_offline_dirty | tParamFlags.is_offline_valid | tParamFlags.is_offline_initial_value
				| tParamFlags.is_offline_edited | tParamFlags.is_from_persistency | tParamFlags.is_offline_from_upload;
#pragma warning restore CS0618
			Assert.Equal( tParamFlags.Mask_OfflineRelated, offline );
			foreach( string name in Enum.GetNames( typeof( tParamFlags ) ).Where( n => n.Contains( "online" ) ) )
			{
				Assert.Equal( 0, (int)( tParamFlags.Mask_OfflineRelated & (tParamFlags)Enum.Parse( typeof( tParamFlags ), name ) ) );
			}

			Assert.Equal( eTRACESEL.DevDrv_AttrComp | eTRACESEL.DevDrv_DevInter, eTRACESEL.DevDrv );

			List<eOnOfflineIdx> stati = new List<eOnOfflineIdx>();
			// Walking from firstStatus up to numStati must yield exactly Offline, then Online.
			for( eOnOfflineIdx idx = eOnOfflineIdx.firstStatus; idx < eOnOfflineIdx.numStati; idx++ )
			{
				stati.Add( idx );
			}
			Assert.Equal( new[] { eOnOfflineIdx.Offline, eOnOfflineIdx.Online }, stati );
		}

		[Fact]
		public void PublicAttributeIndicesRunUpToTheirCount()
		{
			// FlattenHierarchy on the derived class returns the base's public and protected static
			// constants, as a driver deriving it would see them.
			FieldInfo[] fields = typeof( DriverAttributeIdx ).GetFields( BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy );
			Dictionary<string, short> counts = fields.Where( f => f.IsFamily && f.Name.StartsWith( "_num_public_" ) )
				.ToDictionary( f => f.Name.Split( '_' )[3], f => (short)f.GetRawConstantValue() );
			ILookup<string, short> indices = fields.Where( f => f.IsPublic && f.Name.StartsWith( "attr_" ) )
				.ToLookup( f => f.Name.Split( '_' )[1], f => (short)f.GetRawConstantValue() );

			Assert.Equal( counts.Keys.OrderBy( k => k ), indices.Select( g => g.Key ).OrderBy( k => k ) );
			foreach( KeyValuePair<string, short> count in counts )
			{
				// Indices must be exactly 0..count-1, with no gap and no duplicate.
				Assert.Equal( Enumerable.Range( 0, count.Value ).Select( i => (short)i ), indices[count.Key].OrderBy( i => i ) );
			}
		}
	}
}
