using System;
using System.Collections;
using System.Text.RegularExpressions;
using Npgsql;
using Obdalin.Framework;

namespace Obdalin.ClientLibrary
{
	/// <summary>
	/// The MT00 module's data calls. Header rows come from vw_mt00h, ordered by el_no, keyed by
	/// el_no. Every call applies the filter sent with AddSqlWhere.
	/// </summary>
	public class MT00Client
	{
		private static readonly MT00Client instance = new MT00Client();

		private MT00Client()
		{
		}

		public static MT00Client Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// The filter rule: the filter is trimmed and a leading "and" is dropped; an empty filter
		/// adds no condition, any other is joined to the call's own condition with "and".
		/// </summary>
		private static string Where(ParamList p, string own)
		{
			string filter = Convert.ToString(p["SqlWhere"]).Trim();
			filter = Regex.Replace(filter, @"^and\b", "", RegexOptions.IgnoreCase).Trim();
			if (filter.Length > 0)
			{
				own = own == null ? "(" + filter + ")" : own + " and (" + filter + ")";
			}
			return own == null ? "" : " where " + own;
		}

		/// <summary>
		/// The vw_mt00h rows that meet own and the filter, by order (which may end in a limit);
		/// own reads value as @value.
		/// </summary>
		private static ExchTable Header(ParamList p, string own, string order, string value)
		{
			return Database.Fill("select * from vw_mt00h" + Where(p, own) + " order by " + order, "el_no", new NpgsqlParameter("value", value));
		}

		/// <summary>
		/// The table, or null when it has no row.
		/// </summary>
		private static ExchTable RowOrNull(ExchTable table)
		{
			return table.Count == 0 ? null : table;
		}

		public ExchTable GetBrowH(ParamList p)
		{
			return Header(p, null, "el_no", "");
		}

		public ExchTable GetGuid(ParamList p)
		{
			return RowOrNull(Header(p, "guid = @value", "el_no", Convert.ToString(p["guid"])));
		}

		/// <summary>
		/// Query and MoveCurrent return the header rows, only the sent el_no when there is one.
		/// The four moves return one row, or null past either end so the screen stays put.
		/// </summary>
		public ExchTable GetDataH(ParamList p)
		{
			Hashtable valueList = p["ValueList"] as Hashtable;
			string el_no = valueList == null ? "" : Convert.ToString(valueList["el_no"]);
			switch ((TagDBMoveMethod)p["LoadMethod"])
			{
				case TagDBMoveMethod.MoveFirst:
					return RowOrNull(Header(p, null, "el_no limit 1", ""));
				case TagDBMoveMethod.MoveLast:
					return RowOrNull(Header(p, null, "el_no desc limit 1", ""));
				case TagDBMoveMethod.MoveNext:
					return RowOrNull(Header(p, "el_no > @value", "el_no limit 1", el_no));
				case TagDBMoveMethod.MovePrevious:
					return RowOrNull(Header(p, "el_no < @value", "el_no desc limit 1", el_no));
				default:
					return Header(p, el_no.Length > 0 ? "el_no = @value" : null, "el_no", el_no);
			}
		}

		/// <summary>
		/// Stock per storage location, only the main key's item when one is given.
		/// </summary>
		public ExchTable GetDataD1(ParamList p)
		{
			string mainKey = Convert.ToString(p["MainKey"]);
			return Database.Fill("select * from mt00d1" + Where(p, mainKey.Length > 0 ? "el_no = @value" : null) + " order by mt_whno, mt_area", "guid", new NpgsqlParameter("value", mainKey));
		}

		public ExchTable GetDataD40(ParamList p)
		{
			return Database.Fill("select * from mt00d40" + Where(p, null) + " order by mt_area, mt_barcode", "guid");
		}

		/// <summary>
		/// Deletes the mt00h row whose guid is in the row packed under "mesmt00h"; true when a row
		/// went.
		/// </summary>
		public bool DeleteH(ParamList p)
		{
			ExchTable row = (ExchTable)p["mesmt00h"];
			return Database.Execute("delete from mt00h where guid = @guid", new NpgsqlParameter("guid", row.Rows[0]["guid"])) > 0;
		}
	}
}
