/*
 * Holds one row of a rule monitoring result and converts it to and from the T2 packer format
 * through the LSParamBase overrides. PackRowHeader declares fifteen typed columns by name, PackRow
 * appends the field values by position, and UnpackRow reads each field back by name. Because
 * PackRow carries no names, its order must stay identical to the header's, while UnpackRow's order
 * does not matter. The two string properties pass through CheckString with the same widths their
 * columns declare, but UnpackRow writes the fields directly and never goes through that check.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Row type for rule monitoring results; every property is a plain field accessor, apart from
	/// the two string setters.
	/// </summary>
	public class ofkclientusemonitorresult : LSParamBase
	{
		public int RuleId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rule_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._rule_id = value;
			}
		}

		public string RuleSummary {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rule_summary;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString receives value by ref together with the column name and the 128
				// limit that PackRowHeader also declares for rule_summary, so whatever it leaves
				// in value is what gets stored; a width change must be made in both places.
				base.CheckString(ref value, "rule_summary", 128);
				this._rule_summary = value;
			}
		}

		public int ControlLayer {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._control_layer;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._control_layer = value;
			}
		}

		public int LayerId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._layer_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._layer_id = value;
			}
		}

		public int RuleType {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rule_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._rule_type = value;
			}
		}

		public int WarnLevel {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._warn_level;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._warn_level = value;
			}
		}

		public int WarnOperation {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._warn_operation;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._warn_operation = value;
			}
		}

		public double SetValue {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._set_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._set_value = value;
			}
		}

		public double CalcValue {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._calc_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._calc_value = value;
			}
		}

		public string RuleTypeName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rule_type_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Same pattern as RuleSummary, here with the 64 limit declared for rule_type_name
				// in the header.
				base.CheckString(ref value, "rule_type_name", 64);
				this._rule_type_name = value;
			}
		}

		public int DisplayUnit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._display_unit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._display_unit = value;
			}
		}

		public double Valve1 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._valve1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._valve1 = value;
			}
		}

		public double Valve2 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._valve2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._valve2 = value;
			}
		}

		public double Valve3 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._valve3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._valve3 = value;
			}
		}

		public int InterCode {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._inter_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._inter_code = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Column order here defines the row layout: PackRow adds values by position, so
			// inserting, removing or reordering a column means editing PackRow the same way.
			pack.AddFieldInt("rule_id");
			pack.AddFieldStr("rule_summary", 128);
			pack.AddFieldInt("control_layer");
			pack.AddFieldInt("layer_id");
			pack.AddFieldInt("rule_type");
			pack.AddFieldInt("warn_level");
			pack.AddFieldInt("warn_operation");
			// The two result doubles are declared with 18 and 5, while the three valve columns
			// below use 16 and 4, so moving a field between the groups changes its declared
			// format.
			pack.AddFieldDouble("set_value", 18, 5);
			pack.AddFieldDouble("calc_value", 18, 5);
			pack.AddFieldStr("rule_type_name", 64);
			pack.AddFieldInt("display_unit");
			pack.AddFieldDouble("valve1", 16, 4);
			pack.AddFieldDouble("valve2", 16, 4);
			pack.AddFieldDouble("valve3", 16, 4);
			pack.AddFieldInt("inter_code");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Each AddValue fills the next column declared by PackRowHeader, so this list must
			// match that one entry for entry; here that is fifteen values with ints, strings and
			// doubles in the same positions.
			pack.AddValue(this._rule_id);
			pack.AddValue(this._rule_summary);
			pack.AddValue(this._control_layer);
			pack.AddValue(this._layer_id);
			pack.AddValue(this._rule_type);
			pack.AddValue(this._warn_level);
			pack.AddValue(this._warn_operation);
			pack.AddValue(this._set_value);
			pack.AddValue(this._calc_value);
			pack.AddValue(this._rule_type_name);
			pack.AddValue(this._display_unit);
			pack.AddValue(this._valve1);
			pack.AddValue(this._valve2);
			pack.AddValue(this._valve3);
			pack.AddValue(this._inter_code);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are looked up by name with an explicit default (0, 0.0 or an empty string),
			// so this order is free and a row that lacks a column leaves the field at that
			// default.
			this._rule_id = unpack.GetInt("rule_id", 0);
			// Assigned straight to the field, so the CheckString step in the RuleSummary setter is
			// not applied to unpacked text.
			this._rule_summary = unpack.GetStr("rule_summary", "");
			this._control_layer = unpack.GetInt("control_layer", 0);
			this._layer_id = unpack.GetInt("layer_id", 0);
			this._rule_type = unpack.GetInt("rule_type", 0);
			this._warn_level = unpack.GetInt("warn_level", 0);
			this._warn_operation = unpack.GetInt("warn_operation", 0);
			this._set_value = unpack.GetDouble("set_value", 0.0);
			this._calc_value = unpack.GetDouble("calc_value", 0.0);
			this._rule_type_name = unpack.GetStr("rule_type_name", "");
			this._display_unit = unpack.GetInt("display_unit", 0);
			this._valve1 = unpack.GetDouble("valve1", 0.0);
			this._valve2 = unpack.GetDouble("valve2", 0.0);
			this._valve3 = unpack.GetDouble("valve3", 0.0);
			this._inter_code = unpack.GetInt("inter_code", 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ofkclientusemonitorresult()
		{
			// Starting both strings as empty rather than null means a fresh instance packs the
			// same empty-string value that UnpackRow uses as its default.
			this._rule_summary = "";
			this._rule_type_name = "";
		}

		private int _rule_id;

		private string _rule_summary;

		private int _control_layer;

		private int _layer_id;

		private int _rule_type;

		private int _warn_level;

		private int _warn_operation;

		private double _set_value;

		private double _calc_value;

		private string _rule_type_name;

		private int _display_unit;

		private double _valve1;

		private double _valve2;

		private double _valve3;

		private int _inter_code;
	}
}
