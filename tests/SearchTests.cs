using System.Collections.Generic;
using System.Data;
using EvnoLix.Common.SRV;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoLix.Common.Tests
{
    public class SearchTests
    {
        [Fact]
        public void LikeEqualAndOrInBracketsFindJustTheirRows()
        {
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype like 'J6%'");
            CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, val, sort) values ('j6a', 'J6', 'apple', '1', 1), ('j6b', 'J6', 'banana', '2', 2), ('j6c', 'J6', 'cherry', '3', 3), ('j6d', 'J6x', 'apple', '4', 4)");
            List<FindEntity> list = new List<FindEntity>();
            list.Add(new FindEntity("oftype", "J6", FindEntityAction.Equal));
            list.Add(new FindEntity("name", "ppl", FindEntityAction.Like, FindRelation.And, "(", ""));
            list.Add(new FindEntity("val", "3", FindEntityAction.Equal, FindRelation.Or, "", ")"));
            string sql = CommonSrv.GetSQLText("dictionary", "Id", list) + " order by Id";
            DataTable dt = CommonSrv.ExecuteQuery(sql, CommonSrv.FindEntitys2Pairs(list));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("j6a", dt.Rows[0]["Id"]);
            Assert.Equal("j6c", dt.Rows[1]["Id"]);
        }

        [Fact]
        public void EachOperatorFindsItsRows()
        {
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype = 'J6op'");
            CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, val, sort) values ('op1', 'J6op', 'a', '1', 1), ('op2', 'J6op', 'b', '2', 2), ('op3', 'J6op', 'c', '3', 3)");
            FindEntityAction[] actions = { FindEntityAction.NotEqual, FindEntityAction.HighEqual, FindEntityAction.LessEqual, FindEntityAction.High, FindEntityAction.Less };
            int[] counts = { 2, 2, 2, 1, 1 };
            for (int i = 0; i < actions.Length; i++)
            {
                List<FindEntity> list = new List<FindEntity>();
                list.Add(new FindEntity("oftype", "J6op", FindEntityAction.Equal));
                list.Add(new FindEntity("sort", "2", actions[i]));
                DataTable dt = CommonSrv.ExecuteQuery(CommonSrv.GetSQLText("dictionary", list), CommonSrv.FindEntitys2Pairs(list));
                Assert.Equal(counts[i], dt.Rows.Count);
                Assert.Equal(5, dt.Columns.Count);
            }
        }
    }
}
