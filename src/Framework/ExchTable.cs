using System.Collections;
using System.Data;

namespace Obdalin.Framework
{
	/// <summary>
	/// The rows a data call returns. Its PrimaryKey names its key.
	/// </summary>
	public class ExchTable : DataTable
	{
		public int Count
		{
			get
			{
				return Rows.Count;
			}
		}

		/// <summary>
		/// The values of the given columns in the first row; empty when there is no row.
		/// </summary>
		public Hashtable ValueList(string[] keys)
		{
			Hashtable values = new Hashtable();
			if (Rows.Count > 0)
			{
				foreach (string key in keys)
				{
					values[key] = Rows[0][key];
				}
			}
			return values;
		}
	}
}
