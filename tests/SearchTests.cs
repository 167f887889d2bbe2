/*
 * Runs CommonSrv's generated search SQL against seeded dictionary rows: a list of FindEntity
 * conditions becomes SQL text through GetSQLText and parameters through FindEntitys2Pairs, and
 * both go to ExecuteQuery. Each test deletes its own oftype rows first so every run sees the same
 * data.
 */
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
            // The like pattern also clears the FruitX row.
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype like 'Fruit%'");
            CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, val, sort) values ('fruita', 'Fruit', 'apple', '1', 1), ('fruitb', 'Fruit', 'banana', '2', 2), ('fruitc', 'Fruit', 'cherry', '3', 3), ('fruitd', 'FruitX', 'apple', '4', 4)");
            List<FindEntity> list = new List<FindEntity>();
            list.Add(new FindEntity("oftype", "Fruit", FindEntityAction.Equal));
            // Read as oftype = Fruit and (name like ppl or val = 3): ppl matches inside apple, so
            // fruita and fruitc are found, while fruitd's apple is excluded by its FruitX type.
            list.Add(new FindEntity("name", "ppl", FindEntityAction.Like, FindRelation.And, "(", ""));
            list.Add(new FindEntity("val", "3", FindEntityAction.Equal, FindRelation.Or, "", ")"));
            // The ordering makes the two result rows' order fixed.
            string sql = CommonSrv.GetSQLText("dictionary", "Id", list) + " order by Id";
            DataTable dt = CommonSrv.ExecuteQuery(sql, CommonSrv.FindEntitys2Pairs(list));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("fruita", dt.Rows[0]["Id"]);
            Assert.Equal("fruitc", dt.Rows[1]["Id"]);
        }

        [Fact]
        public void EachOperatorFindsItsRows()
        {
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype = 'Operator'");
            CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, val, sort) values ('op1', 'Operator', 'a', '1', 1), ('op2', 'Operator', 'b', '2', 2), ('op3', 'Operator', 'c', '3', 3)");
            // Against sorts 1, 2 and 3 compared with 2: not equal keeps 1 and 3, at least keeps 2
            // and 3, at most keeps 1 and 2, greater keeps 3, less keeps 1, giving the counts
            // below.
            FindEntityAction[] actions = { FindEntityAction.NotEqual, FindEntityAction.HighEqual, FindEntityAction.LessEqual, FindEntityAction.High, FindEntityAction.Less };
            int[] counts = { 2, 2, 2, 1, 1 };
            for (int i = 0; i < actions.Length; i++)
            {
                List<FindEntity> list = new List<FindEntity>();
                list.Add(new FindEntity("oftype", "Operator", FindEntityAction.Equal));
                list.Add(new FindEntity("sort", "2", actions[i]));
                DataTable dt = CommonSrv.ExecuteQuery(CommonSrv.GetSQLText("dictionary", list), CommonSrv.FindEntitys2Pairs(list));
                Assert.Equal(counts[i], dt.Rows.Count);
                // The overload without a key column returns all five dictionary columns.
                Assert.Equal(5, dt.Columns.Count);
            }
        }
    }
}
