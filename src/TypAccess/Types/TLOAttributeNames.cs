/*
 * Gives each kind of TLO the Int16 index of every public attribute, plus a protected count of
 * those attributes. Indexes restart at 0 for every kind, so a number names an attribute only
 * together with its kind: 3 is validity for a Variable or Menu, labelref for a Record and path for
 * an Image. For every kind here, the count equals that kind's highest index plus one, so it can
 * size a per-kind table or bound a loop from 0 to count - 1. The Int16 type matches the short
 * Attribute parameter of IAttributeIDTable.GetTLOAttributeId.
 */
using System;

namespace Types
{
	/// <summary>
	/// The class is abstract and holds only constants, so it is never instantiated. The protected
	/// counts are visible only inside this class and classes derived from it.
	/// </summary>
	public abstract class eTLOAttributeIdx
	{
		/********** VARIABLE *********/
		public const Int16 attr_Variable_label = 0;
		public const Int16 attr_Variable_help = 1;
		public const Int16 attr_Variable_handling = 2;
		public const Int16 attr_Variable_validity = 3;
		public const Int16 attr_Variable_range = 4;
		public const Int16 attr_Variable_unit = 5;
		public const Int16 attr_Variable_type = 6;
		public const Int16 attr_Variable_value = 7;
		public const Int16 attr_Variable_enums = 8;
		public const Int16 attr_Variable_editformat = 9;
		public const Int16 attr_Variable_displayformat = 10;
		public const Int16 attr_Variable_labelref = 11;
		public const Int16 attr_Variable_style = 12;
		public const Int16 attr_Variable_scalingFactor = 13;
		public const Int16 attr_Variable_errorInfo = 14;

		/// <summary>
		/// This is 15 because Variable indexes run from 0 to 14. A new public Variable attribute
		/// has to take index 15, and this count must then become 16 in the same change.
		/// </summary>
		protected const Int16 _num_public_Variable_attrs = 15;


		/*********** MENU ************/
		public const Int16 attr_Menu_label = 0;
		public const Int16 attr_Menu_help = 1;
		public const Int16 attr_Menu_items = 2;
		/// <summary>
		/// Menu and Method put validity at 3 and labelref at 4, while Record and Collection put
		/// labelref at 3 and validity at 4. Always look up an index for its own kind rather than
		/// reusing another kind's number.
		/// </summary>
		public const Int16 attr_Menu_validity = 3;
		public const Int16 attr_Menu_labelref = 4;
		public const Int16 attr_Menu_style = 5;

		protected const Int16 _num_public_Menu_attrs = 6;

		/********** METHOD *********/
		public const Int16 attr_Method_label = 0;
		public const Int16 attr_Method_help = 1;
		public const Int16 attr_Method_exec = 2;
		public const Int16 attr_Method_validity = 3;
		public const Int16 attr_Method_labelref = 4;

		// public
		protected const Int16 _num_public_Method_attrs = 5;

		/********** RECORD *********/
		public const Int16 attr_Record_label = 0;
		public const Int16 attr_Record_help = 1;
		public const Int16 attr_Record_items = 2;
		public const Int16 attr_Record_labelref = 3;
		public const Int16 attr_Record_validity = 4;

		// public
		protected const Int16 _num_public_Record_attrs = 5;

		/********** ITEMARRAY *********/
		public const Int16 attr_ItemArray_label = 0;
		public const Int16 attr_ItemArray_help = 1;
		/// <summary>
		/// ItemArray has no validity index, so its count covers only label, help, items and
		/// labelref.
		/// </summary>
		public const Int16 attr_ItemArray_items = 2;
		public const Int16 attr_ItemArray_labelref = 3;
		// public

		protected const Int16 _num_public_ItemArray_attrs = 4;

		/********** COLLECTION *********/
		public const Int16 attr_Collection_label = 0;
		public const Int16 attr_Collection_help = 1;
		public const Int16 attr_Collection_items = 2;
		public const Int16 attr_Collection_labelref = 3;
		public const Int16 attr_Collection_validity = 4;
		// public

		protected const Int16 _num_public_Collection_attrs = 5;


		/********** VARLIST *********/
		public const Int16 attr_VarList_label = 0;
		public const Int16 attr_VarList_help = 1;
		public const Int16 attr_VarList_items = 2;
		public const Int16 attr_VarList_labelref = 3;

		// public
		protected const Int16 _num_public_VarList_attrs = 4;

		/********** EDITDISPLAY *********/
		public const Int16 attr_EditDisplay_label = 0;
		/// <summary>
		/// EditDisplay has no help attribute, so here index 1 is displayitems, not help as in most
		/// other kinds.
		/// </summary>
		public const Int16 attr_EditDisplay_displayitems = 1;
		public const Int16 attr_EditDisplay_edititems = 2;
		public const Int16 attr_EditDisplay_labelref = 3;

		// public
		protected const Int16 _num_public_EditDisplay_attrs = 4;

		/********** WRITEASONE *********/
		public const Int16 attr_WriteAsOne_items = 0;

		// public
		protected const Int16 _num_public_WriteAsOne_attrs = 1;

		/********** LIST *********/

		public const Int16 attr_List_label = 0;
		public const Int16 attr_List_help = 1;
		public const Int16 attr_List_items = 2;
		/// <summary>
		/// List has validity at 3 and no labelref. This is the reverse of ItemArray and VarList,
		/// which have labelref at 3 and no validity.
		/// </summary>
		public const Int16 attr_List_validity = 3;
		// public

		protected const Int16 _num_public_List_attrs = 4;

		/********** STATICTEXT *********/

		public const Int16 attr_StaticText_label = 0;

		// public
		protected const Int16 _num_public_StaticText_attrs = 1;

		/********** AXIS *********/

		public const Int16 attr_Axis_label				= 0;
		public const Int16 attr_Axis_help				= 1;
		/// <summary>
		/// The maximum comes before the minimum, both here and for the view limits at 6 and 7.
		/// </summary>
		public const Int16 attr_Axis_maxvalue			= 2;
		public const Int16 attr_Axis_minvalue			= 3;
		public const Int16 attr_Axis_scaling			= 4;
		public const Int16 attr_Axis_unit				= 5;
		public const Int16 attr_Axis_viewmaxvalue		= 6;
		public const Int16 attr_Axis_viewminvalue		= 7;
		public const Int16 attr_Axis_validity			= 8;

		// public
		protected const Int16 _num_public_Axis_attrs	= 9;

		/********** CHART *********/

		public const Int16 attr_Chart_label			= 0;
		public const Int16 attr_Chart_help			= 1;
		public const Int16 attr_Chart_members		= 2;
		public const Int16 attr_Chart_type			= 3;
		public const Int16 attr_Chart_cycletime		= 4;
		public const Int16 attr_Chart_width			= 5;
		public const Int16 attr_Chart_height		= 6;
		public const Int16 attr_Chart_length		= 7;
		public const Int16 attr_Chart_validity		= 8;

		// public
		protected const Int16 _num_public_Chart_attrs = 9;

		/********** GRAPH *********/

		public const Int16 attr_Graph_label = 0;
		public const Int16 attr_Graph_help = 1;
		public const Int16 attr_Graph_members = 2;
		/// <summary>
		/// Graph shares Chart's indexes for label, help and members. It uses 3 for xaxis where
		/// Chart has type, and it has no length, so its count is 8 rather than 9.
		/// </summary>
		public const Int16 attr_Graph_xaxis = 3;
		public const Int16 attr_Graph_cycletime = 4;
		public const Int16 attr_Graph_width = 5;
		public const Int16 attr_Graph_height = 6;
		public const Int16 attr_Graph_validity = 7;

		// public
		protected const Int16 _num_public_Graph_attrs = 8;


		/********** GRID *********/

		public const Int16 attr_Grid_label			= 0;
		public const Int16 attr_Grid_help			= 1;
		public const Int16 attr_Grid_handling		= 2;
		public const Int16 attr_Grid_validity		= 3;
		public const Int16 attr_Grid_vectors		= 4;
		public const Int16 attr_Grid_width			= 5;
		public const Int16 attr_Grid_height			= 6;
		public const Int16 attr_Grid_orientation	= 7;

		// public
		protected const Int16 _num_public_Grid_attrs = 8;

		/********** IMAGE *********/

		public const Int16 attr_Image_label			= 0;
		public const Int16 attr_Image_help			= 1;
		public const Int16 attr_Image_validity		= 2;
		public const Int16 attr_Image_path			= 3;
		public const Int16 attr_Image_link			= 4;

		// public
		protected const Int16 _num_public_Image_attrs = 5;

		/********** SOURCE *********/

		public const Int16 attr_Source_label			= 0;
		public const Int16 attr_Source_help				= 1;
		public const Int16 attr_Source_members			= 2;
		public const Int16 attr_Source_yaxis			= 3;
		public const Int16 attr_Source_emphasis			= 4;
		public const Int16 attr_Source_linecolor		= 5;
		public const Int16 attr_Source_linetype			= 6;
		public const Int16 attr_Source_validity			= 7;

		// public
		protected const Int16 _num_public_Source_attrs	= 8;

		/********** WAVEFORM *********/

		public const Int16 attr_WaveForm_label			= 0;
		public const Int16 attr_WaveForm_help			= 1;
		public const Int16 attr_WaveForm_handling		= 2;
		/// <summary>
		/// yaxis, emphasis, linecolor and linetype take the same indexes 3 to 6 as in Source. Index
		/// 2, however, is handling here but members in Source, and validity is 10 here but 7 in
		/// Source.
		/// </summary>
		public const Int16 attr_WaveForm_yaxis			= 3;
		public const Int16 attr_WaveForm_emphasis		= 4;
		public const Int16 attr_WaveForm_linecolor		= 5;
		public const Int16 attr_WaveForm_linetype		= 6;
		public const Int16 attr_WaveForm_type			= 7;
		public const Int16 attr_WaveForm_data			= 8;
		public const Int16 attr_WaveForm_keypoints		= 9;
		public const Int16 attr_WaveForm_validity		= 10;

		// public
		protected const Int16 _num_public_WaveForm_attrs = 11;

		/********** RELATION *********/

		public const Int16 attr_Relation_relationInfo = 0;

		// public
		protected const Int16 _num_public_Relation_attrs = 1;

	}	// eTLOAttributeIdx

}	// namespace
