/*
 * Runs MT00Client's data calls against the test database and checks the row counts, nulls and
 * delete results they give. Each test fills the shared static ClientParam.SendParam, and
 * InitilizeParam is called first so that values from an earlier call do not carry into the next
 * one.
 */
using System.Collections;
using Obdalin.ClientLibrary;
using Obdalin.Framework;
using Xunit;

namespace MT00.Tests
{
	/// <summary>
	/// The module's data calls on PostgreSQL.
	/// </summary>
	public class ClientTests : TestData
	{
		/// <summary>
		/// Each call replaces SendParam, so a list returned earlier is no longer the one that later
		/// calls fill.
		/// </summary>
		private static ParamList Param(string sqlWhere, TagDBMoveMethod method, string el_no)
		{
			ClientParam.InitilizeParam();
			Hashtable values = new Hashtable();
			values["el_no"] = el_no;
			ClientParam.SendParam.AddValueList(values);
			ClientParam.SendParam.AddSqlWhere(sqlWhere);
			ClientParam.SendParam.AddLoadMethod(method);
			return ClientParam.SendParam;
		}

		[Fact]
		public void FilterIsTrimmedLosesALeadingAndAndAddsNothingWhenEmpty()
		{
			// " and mt_qty>0 " is trimmed, then Where drops its leading "and", leaving "mt_qty>0",
			// so it must count the same as the next line. "  " trims to empty and adds no where
			// clause, so all five rows come back.
			Assert.Equal(4, MT00Client.Instance.GetDataD40(Param(" and mt_qty>0 ", TagDBMoveMethod.MoveCurrent, "")).Count);
			Assert.Equal(4, MT00Client.Instance.GetDataD40(Param("mt_qty>0", TagDBMoveMethod.MoveCurrent, "")).Count);
			Assert.Equal(5, MT00Client.Instance.GetDataD40(Param("  ", TagDBMoveMethod.MoveCurrent, "")).Count);
			Assert.Equal(1, MT00Client.Instance.GetBrowH(Param("and mt_whno='W02'", TagDBMoveMethod.MoveCurrent, "")).Count);
		}

		[Fact]
		public void GetDataHReturnsNullPastEitherEnd()
		{
			// MoveNext asks for el_no > 'B2001' with limit 1. No row is higher, so RowOrNull gives
			// null rather than an empty table.
			Assert.Null(MT00Client.Instance.GetDataH(Param("", TagDBMoveMethod.MoveNext, "B2001")));
			Assert.Null(MT00Client.Instance.GetDataH(Param("", TagDBMoveMethod.MovePrevious, "A1001")));
			Assert.Null(MT00Client.Instance.GetDataH(Param("mt_whno='W09'", TagDBMoveMethod.MoveFirst, "")));
			// MovePrevious sorts by el_no desc with limit 1, so the nearest lower key comes back,
			// not the first one.
			Assert.Equal("A1002", MT00Client.Instance.GetDataH(Param("", TagDBMoveMethod.MovePrevious, "B2001")).Rows[0]["el_no"]);
		}

		[Fact]
		public void GetDataD1KeepsToTheMainKeyWhenOneIsGiven()
		{
			ClientParam.InitilizeParam();
			ClientParam.SendParam.AddMainKey("A1001");
			Assert.Equal(2, MT00Client.Instance.GetDataD1(ClientParam.SendParam).Count);
			ClientParam.InitilizeParam();
			// An empty MainKey adds no el_no condition, so the rows of every item come back.
			ClientParam.SendParam.AddMainKey("");
			Assert.Equal(4, MT00Client.Instance.GetDataD1(ClientParam.SendParam).Count);
		}

		[Fact]
		public void DeleteHSaysWhetherTheRowWent()
		{
			ClientParam.InitilizeParam();
			ClientParam.SendParam["guid"] = Guid("A1002");
			ExchTable row = MT00Client.Instance.GetGuid(ClientParam.SendParam);
			ClientParam.SendParam["mesmt00h"] = row;
			Assert.True(MT00Client.Instance.DeleteH(ClientParam.SendParam));
			Assert.Equal(0L, Scalar("select count(*) from mt00h where el_no = 'A1002'"));
			// The row is already gone, so Execute changes 0 rows and DeleteH returns false.
			Assert.False(MT00Client.Instance.DeleteH(ClientParam.SendParam));
		}
	}
}
