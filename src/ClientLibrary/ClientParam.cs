using System.Collections;
using Obdalin.Framework;

namespace Obdalin.ClientLibrary
{
	/// <summary>
	/// The parameters the screens send with their next data call.
	/// </summary>
	public static class ClientParam
	{
		private static ParamList sendParam = new ParamList();

		public static ParamList SendParam
		{
			get
			{
				return sendParam;
			}
		}

		/// <summary>
		/// Replaces the parameters with an empty list.
		/// </summary>
		public static void InitilizeParam()
		{
			sendParam = new ParamList();
		}
	}

	/// <summary>
	/// Named values for a data call. The Add methods keep theirs under the names the client reads.
	/// </summary>
	public class ParamList
	{
		private Hashtable values = new Hashtable();

		public object this[string name]
		{
			get
			{
				return values[name];
			}
			set
			{
				values[name] = value;
			}
		}

		public void AddValueList(Hashtable valueList)
		{
			values["ValueList"] = valueList;
		}

		public void AddLoadMethod(TagDBMoveMethod loadMethod)
		{
			values["LoadMethod"] = loadMethod;
		}

		public void AddSqlWhere(string sqlWhere)
		{
			values["SqlWhere"] = sqlWhere;
		}

		public void AddMainKey(string mainKey)
		{
			values["MainKey"] = mainKey;
		}
	}
}
