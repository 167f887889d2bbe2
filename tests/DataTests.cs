/*
 * Runs CommonSrv against the MariaDB database: each test creates rows with fresh ids from GetID,
 * then checks them through the service's load, exists, scalar and table calls. NewProject and
 * NewRecord build filled-in entities, so each test sets only the fields it varies. The cases cover
 * save, update and delete of one entity; null and zero-date round trips; ignore lists; values
 * written as SQL expressions; batches in one transaction with rollback; related-record look-ups
 * and row-to-entity conversion; plain SQL; and the project look-up helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using App.Common.Domain;
using EvnoLix.Common.SRV;
using MySqlConnector;
using Xunit;

namespace EvnoLix.Common.Tests
{
    /// <summary>CommonSrv against the MariaDB stand-in: entities, batches, related records, plain SQL and the project look-ups.</summary>
    public class DataTests
    {
        /// <summary>
        /// The fixed amount and dates let load-back checks compare exact values; the name follows
        /// the id, so id abc gives 工程abc.
        /// </summary>
        private static DMNAJ_AQJDSB NewProject(string id, string jdzch, string loginid, string szdq)
        {
            DMNAJ_AQJDSB gc = new DMNAJ_AQJDSB();
            gc.Id = id;
            gc.Jdzch = jdzch;
            gc.Loginid = loginid;
            gc.Szdq = szdq;
            gc.Gcmc = "工程" + id;
            gc.Gczzj = 12.5;
            gc.Jhkgrq = new DateTime(2024, 3, 1, 8, 30, 0);
            gc.Createdate = new DateTime(2024, 1, 2);
            return gc;
        }

        /// <summary>
        /// xh sets both the serial number and the day of the completion month, so it must be 1 to
        /// 31 or the DateTime constructor throws.
        /// </summary>
        private static RectificationRecord NewRecord(string id, string parent, int xh)
        {
            RectificationRecord r = new RectificationRecord();
            r.Id = id;
            r.RectificationId = parent;
            r.HazardSerialNumber = xh;
            r.HazardDescription = "隐患" + xh;
            r.CompletionTime = new DateTime(2024, 5, xh);
            return r;
        }

        [Fact]
        public void StoreOneEntity()
        {
            string id = CommonSrv.GetID();
            DMNAJ_AQJDSB gc = NewProject(id, "JD-1", "u1", "东区");
            Assert.Equal(1, CommonSrv.SaveOrUpdate(gc));
            Assert.True(CommonSrv.ExistsEntity(gc));

            DMNAJ_AQJDSB back = (DMNAJ_AQJDSB)CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), id);
            Assert.Equal("JD-1", back.Jdzch);
            Assert.Equal("工程" + id, back.Gcmc);
            Assert.Equal(12.5, back.Gczzj);
            Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), back.Jhkgrq);
            Assert.Equal("u1", back.Loginid);
            // Passes only if DMNAJ_AQJDSB equality compares field values, since back is a separate
            // object built from the stored row.
            Assert.Equal(gc, back);

            back.Gcmc = "改名";
            back.Gclx = "房建";
            // The Id already exists, so this call takes the update path and still reports one
            // changed row.
            Assert.Equal(1, CommonSrv.SaveOrUpdate(back));
            // A probe that carries only Id is enough for the LoadEntity overload that takes an
            // entity.
            DMNAJ_AQJDSB probe = new DMNAJ_AQJDSB();
            probe.Id = id;
            Assert.Equal("改名", ((DMNAJ_AQJDSB)CommonSrv.LoadEntity(probe)).Gcmc);
            Assert.Equal("房建", ((DMNAJ_AQJDSB)CommonSrv.LoadEntity(probe)).Gclx);

            // After the delete, the exists check is false and the typed load returns null, not an
            // empty entity.
            Assert.Equal(1, CommonSrv.DelEntity(back));
            Assert.False(CommonSrv.ExistsEntity(back));
            Assert.Null(CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), id));
        }

        [Fact]
        public void NullReadsBackAsNullAndTheZeroDateAs1900()
        {
            DMNAJ_AQJDSB gc = NewProject(CommonSrv.GetID(), "JD-2", null, "东区");
            gc.Createdate = DateTime.MinValue;
            CommonSrv.AddEntity(gc);
            DMNAJ_AQJDSB back = (DMNAJ_AQJDSB)CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), gc.Id);
            Assert.Null(back.Loginid);
            // A null string stays null, but a MinValue date does not survive: it reads back as one
            // second past midnight at the start of 1900.
            Assert.Equal(new DateTime(1900, 1, 1, 0, 0, 1), back.Createdate);
        }

        [Fact]
        public void IgnoreListSkipsWhatItLists()
        {
            DMNAJ_AQJDSB gc = NewProject(CommonSrv.GetID(), "JD-3", "u3", "东区");
            gc.Bz = "备注";
            // The ignore list is a pipe-delimited string of property names, so Bz is left out of
            // the insert and loads as null.
            CommonSrv.AddEntity(gc, "|Bz|");
            Assert.Null(((DMNAJ_AQJDSB)CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), gc.Id)).Bz);

            gc.Bz = "新备注";
            gc.Gcmc = "不写";
            // On update the list still excludes: the new Bz is written, but the changed Gcmc is
            // not, so the stored name stays 工程 plus the id.
            CommonSrv.UpdateEntity(gc, "|Gcmc|");
            DMNAJ_AQJDSB back = (DMNAJ_AQJDSB)CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), gc.Id);
            Assert.Equal("新备注", back.Bz);
            Assert.Equal("工程" + gc.Id, back.Gcmc);

            RectificationRecord r = NewRecord(CommonSrv.GetID(), "p1", 1);
            CommonSrv.AddEntity(r);
            r.RectificationId = "p2";
            // The same holds for another entity type: RectificationId moves from p1 to p2 even
            // though another column is excluded.
            CommonSrv.UpdateEntity(r, "|HazardDescription|");
            Assert.Equal("p2", CommonSrv.ExecuteScalarStr("RectificationRecord", "RectificationId", "Id", r.Id));
        }

        [Fact]
        public void ExpressionIsWrittenAsSqlAndQuotesStayInTheirLiteral()
        {
            // The Id and Jdzch carry a single quote, so the insert, exists, load and Jdzch look-up
            // must all keep the quote inside the literal.
            DMNAJ_AQJDSB gc = NewProject("q'" + CommonSrv.GetID().Substring(0, 8), "JD'4", "u4", "东区");
            // On insert this value is run as SQL: database() yields the current database name, so
            // it reads back as dbo.
            gc.Bz = "database()";
            gc.Gcmc = "O'Brien";
            Assert.Equal(1, CommonSrv.SaveOrUpdate(gc));
            Assert.True(CommonSrv.ExistsEntity(gc));
            DMNAJ_AQJDSB back = (DMNAJ_AQJDSB)CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), gc.Id);
            Assert.Equal("dbo", back.Bz);
            Assert.Equal("O'Brien", back.Gcmc);
            Assert.Equal("JD'4", CommonSrv.ExecuteScalarJdzch(gc.Id));
            // On update the stored text is lower('XY') itself, kept as written.
            gc.Bz = "lower('XY')";
            CommonSrv.UpdateEntity(gc);
            Assert.Equal("lower('XY')", CommonSrv.ExecuteScalarStr("aj_aqjdsb", "Bz", "Id", gc.Id));
            Assert.Equal(1, CommonSrv.DelEntity(gc));
        }

        [Fact]
        public void StoreABatchInOneTransaction()
        {
            string parent = CommonSrv.GetID();
            RectificationRecord old = NewRecord(CommonSrv.GetID(), parent, 1);
            CommonSrv.AddEntity(old);
            old.HazardDescription = "已改";
            List<DMNBase> list = new List<DMNBase>();
            list.Add(old);
            list.Add(NewRecord(CommonSrv.GetID(), parent, 2));
            // One record already exists and takes the update path, and one is new and is inserted;
            // together they report 2 rows, and the parent then counts 2 children.
            Assert.Equal(2, CommonSrv.SaveOrUpdate(list));
            Assert.Equal(2, CommonSrv.ExecuteScalarInt("RectificationRecord", "RectificationId", parent));
            Assert.Equal("已改", ((RectificationRecord)CommonSrv.LoadEntity(old)).HazardDescription);

            RectificationRecord bad = NewRecord(CommonSrv.GetID(), parent, 3);
            // Names a function the server does not have, so the statement for this record fails.
            bad.HazardType = "no_such_function()";
            list.Clear();
            list.Add(NewRecord(CommonSrv.GetID(), parent, 4));
            list.Add(bad);
            // The count stays at 2, which shows that the record placed before bad in the same
            // batch was rolled back as well.
            Assert.ThrowsAny<MySqlException>(() => CommonSrv.SaveOrUpdate(list));
            Assert.Equal(2, CommonSrv.ExecuteScalarInt("RectificationRecord", "RectificationId", parent));
        }

        [Fact]
        public void SaveOrUpdateNonTranRunsItsSqlThenEachEntity()
        {
            string parent = CommonSrv.GetID();
            RectificationRecord kept = NewRecord(CommonSrv.GetID(), parent, 1);
            CommonSrv.AddEntity(kept);
            kept.HazardDescription = "不写";
            kept.RectificationOwner = "张三";
            List<DMNBase> list = new List<DMNBase>();
            list.Add(kept);
            list.Add(NewRecord(CommonSrv.GetID(), parent, 2));
            List<string> sql = new List<string>();
            // Deletes serial 9, which the next line adds, so the final count of 2 shows these
            // statements ran.
            sql.Add(string.Format("delete from RectificationRecord where RectificationId = '{0}' and HazardSerialNumber = 9", parent));
            CommonSrv.AddEntity(NewRecord(CommonSrv.GetID(), parent, 9));
            // The 2 counts the entity saves. The ignore list keeps the stored description of kept
            // but still writes RectificationOwner, and leaves the new record's description empty.
            Assert.Equal(2, CommonSrv.SaveOrUpdateNonTran(list, sql, "|HazardDescription|"));
            DataTable dt = CommonSrv.LoadEntityFKList("RectificationRecord", "RectificationId", parent, "order by HazardSerialNumber");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("隐患1", dt.Rows[0]["HazardDescription"]);
            Assert.Equal("张三", dt.Rows[0]["RectificationOwner"]);
            Assert.Equal(DBNull.Value, dt.Rows[1]["HazardDescription"]);
        }

        [Fact]
        public void RelatedRecordsLoadSortedAsEntities()
        {
            string parent = CommonSrv.GetID();
            List<DMNBase> list = new List<DMNBase>();
            for (int i = 1; i <= 3; i++)
                list.Add(NewRecord(CommonSrv.GetID(), parent, i));
            CommonSrv.SaveOrUpdate(list);

            // This overload takes a property name, a key value, the entity type and an order
            // clause without "order by", and returns entities.
            List<DMNBase> sorted = CommonSrv.LoadEntityFKList("RectificationId", parent, typeof(RectificationRecord), "HazardSerialNumber desc");
            Assert.Equal(new[] { 3, 2, 1 }, sorted.ConvertAll(d => ((RectificationRecord)d).HazardSerialNumber).ToArray());
            Assert.Equal(list[2], sorted[0]);
            Assert.Equal(new DateTime(2024, 5, 3), ((RectificationRecord)sorted[0]).CompletionTime);

            RectificationRecord probe = new RectificationRecord();
            probe.RectificationId = parent;
            Assert.Equal(3, CommonSrv.LoadEntityFKList("RectificationId", probe).Count);
            // The property name matches whatever its case, so rectificationid finds the same rows;
            // the ascending order puts serial 1 first.
            Assert.Equal(1, ((RectificationRecord)CommonSrv.LoadEntityFKList("rectificationid", probe, "HazardSerialNumber")[0]).HazardSerialNumber);
            Assert.Equal(3, CommonSrv.LoadEntityFKList("RectificationId", (object)parent, typeof(RectificationRecord)).Count);
            Assert.Equal(parent, ((RectificationRecord)CommonSrv.LoadEntityFK("RectificationId", probe)).RectificationId);
            Assert.Equal(parent, ((RectificationRecord)CommonSrv.LoadEntityFK("RectificationId", parent, typeof(RectificationRecord))).RectificationId);
            // An unknown property name gives null instead of throwing, and a null probe gives an
            // empty list.
            Assert.Null(CommonSrv.LoadEntityFK("NoSuchProperty", parent, typeof(RectificationRecord)));
            Assert.Empty(CommonSrv.LoadEntityFKList("RectificationId", null));

            // The last argument is appended after the parent filter, so it begins with "and"; here
            // it keeps serials 2 and 3, with only the two listed columns.
            DataTable dt = CommonSrv.LoadFKListFields("RectificationRecord", "RectificationId", parent, "Id, HazardSerialNumber", "and HazardSerialNumber > 1 order by HazardSerialNumber");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(2, dt.Columns.Count);
            Assert.Equal(3, CommonSrv.LoadEntityFKList("RectificationRecord", "RectificationId", parent).Rows.Count);

            DataTable all = CommonSrv.LoadEntityFKList("RectificationRecord", "RectificationId", parent, "order by HazardSerialNumber");
            // Rows turn back into entities equal to the saved ones, in table order; a null table
            // gives an empty list and a null row gives null.
            List<DMNBase> fromTable = CommonSrv.DataTable2DMNList(all, typeof(RectificationRecord));
            Assert.Equal(list, fromTable);
            Assert.Equal(list.GetRange(1, 2), CommonSrv.DataRows2DMNList(all.Select("HazardSerialNumber > 1", "HazardSerialNumber"), typeof(RectificationRecord)));
            Assert.Empty(CommonSrv.DataTable2DMNList(null, typeof(RectificationRecord)));
            RectificationRecord one = (RectificationRecord)CommonSrv.DataRow2DMN(all.Rows[1], typeof(RectificationRecord));
            Assert.Equal("隐患2", one.HazardDescription);
            Assert.Null(CommonSrv.DataRow2DMN(null, typeof(RectificationRecord)));

            DMNHazardRectificationCopy copy = new DMNHazardRectificationCopy();
            CommonSrv.CopyEntityValues(one, copy);
            Assert.Equal(one.Id, copy.Id);
            Assert.Equal("隐患2", copy.HazardDescription);
            Assert.Equal(2, copy.HazardSerialNumber);
            // Only matching names are copied: CompletionTime is a DateTime on the source but a
            // string on the copy, and it stays null.
            Assert.Null(copy.CompletionTime);
        }

        /// <summary>Shares some names and types with RectificationRecord, not all.</summary>
        private class DMNHazardRectificationCopy : DMNBase
        {
            public string HazardDescription { get; set; }
            public int HazardSerialNumber { get; set; }
            public string HazardType { get; set; }
            public string RectificationOwner { get; set; }
            public string CompletionTime { get; set; }
        }

        [Fact]
        public void PlainSql()
        {
            // Clears rows left by earlier runs, so the counts below start from the two inserted
            // here.
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype = 'PlainSql'");
            List<string> inserts = new List<string>();
            inserts.Add("insert into dictionary (Id, oftype, name, val, sort) values ('sqla', 'PlainSql', 'a', '1', 2)");
            inserts.Add("insert into dictionary (Id, oftype, name, val, sort) values ('sqlb', 'PlainSql', 'b', '2', 1)");
            // A list of statements returns the sum of the rows they changed, 1 plus 1.
            Assert.Equal(2, CommonSrv.ExecuteNonQuery(inserts));
            Assert.Equal(1, CommonSrv.ExecuteNonQuery("update dictionary set val = @v where Id = @id", new LZTools.Dal.Pair("@v", "x"), new LZTools.Dal.Pair("@id", "sqla")));
            // An empty statement and an empty list both return -1.
            Assert.Equal(-1, CommonSrv.ExecuteNonQuery(""));
            Assert.Equal(-1, CommonSrv.ExecuteNonQuery(new List<string>()));

            Assert.Equal(2, CommonSrv.ExecuteQuery("select * from dictionary where oftype = 'PlainSql'").Rows.Count);
            Assert.True(CommonSrv.ExecuteTable("dictionary").Rows.Count >= 2);
            Assert.Single(CommonSrv.ExecuteTable("name", "dictionary").Columns.Cast<DataColumn>());
            Assert.Equal(2, CommonSrv.ExecuteTable("name", "dictionary", "where oftype = 'PlainSql'").Rows.Count);
            // The fourth argument is the sort column: b has sort 1 and a has sort 2, so b comes
            // first.
            DataTable sorted = CommonSrv.ExecuteTable("name", "dictionary", "where oftype = 'PlainSql'", "sort");
            Assert.Equal("b", sorted.Rows[0]["name"]);

            Assert.Equal("x", CommonSrv.ExecuteScalarStr("select val from dictionary where Id = 'sqla'"));
            Assert.Equal("2", CommonSrv.ExecuteScalarStr("dictionary", "val", "Id", "sqlb"));
            // A failing query gives an empty string here, and in the three-argument count form
            // below an unknown table gives -1, instead of an exception.
            Assert.Equal("", CommonSrv.ExecuteScalarStr("select nonsense from nowhere"));
            Assert.Equal(2, CommonSrv.ExecuteScalarInt("select count(*) from dictionary where oftype = 'PlainSql'"));
            Assert.Equal(1, CommonSrv.ExecuteScalarInt("dictionary", "Id", "sqla"));
            Assert.Equal(-1, CommonSrv.ExecuteScalarInt("nowhere", "Id", "sqla"));
        }

        [Fact]
        public void ProjectLookups()
        {
            // Removes supervisor rows for this district left by earlier runs, so the look-up can
            // find only the one saved here.
            CommonSrv.ExecuteNonQuery("delete from Aj_szdqzjy where Szdq = '查询区'");
            DMNAj_szdqzjy zjy = new DMNAj_szdqzjy();
            zjy.Id = CommonSrv.GetID();
            zjy.Szdq = "查询区";
            zjy.Zjy = "李总监";
            CommonSrv.SaveOrUpdate(zjy);
            string login = "login-" + CommonSrv.GetID();
            DMNAJ_AQJDSB gc = NewProject(CommonSrv.GetID(), "JD-" + login, login, "查询区");
            CommonSrv.SaveOrUpdate(gc);
            string jcid = CommonSrv.GetID();
            CommonSrv.ExecuteNonQuery("insert into aj_rcjcjl (Id, Gcxxjd, ajbh, jcfl, jcrq) values (@id, '主体施工', 'AJ-lookup', '安监抽查', now())", new LZTools.Dal.Pair("@id", jcid));

            DMNAJ_AQJDSB byJdzch = new DMNAJ_AQJDSB();
            // LoadGcxx finds the project whether the probe's Id holds the Jdzch or the real Id; a
            // value that matches neither gives null.
            byJdzch.Id = gc.Jdzch;
            Assert.Equal(gc.Id, CommonSrv.LoadGcxx(byJdzch).Id);
            DMNAJ_AQJDSB byId = new DMNAJ_AQJDSB();
            byId.Id = gc.Id;
            Assert.Equal(login, ((DMNAJ_AQJDSB)CommonSrv.LoadGcxx(byId)).Loginid);
            DMNAJ_AQJDSB none = new DMNAJ_AQJDSB();
            none.Id = "none";
            Assert.Null(CommonSrv.LoadGcxx(none));

            Assert.Equal(gc.Jdzch, CommonSrv.ExecuteScalarJdzch(gc.Id));
            Assert.Equal("", CommonSrv.ExecuteScalarJdzch("none"));
            // The data runs from the login through the project's district, 查询区, to the supervisor
            // saved for that district.
            Assert.Equal("李总监", CommonSrv.ExecuteScalarZjy(login));
            Assert.Equal("", CommonSrv.ExecuteScalarZjy("none"));
            Assert.Equal(gc.Jdzch, CommonSrv.ExecuteScalarJdry(login));
            // ExecuteScalarJdry gives 无 when nothing matches, not an empty string. With two
            // logins, only the first decides the result, as the next two checks show.
            Assert.Equal("无", CommonSrv.ExecuteScalarJdry("none"));
            Assert.Equal(gc.Jdzch, CommonSrv.ExecuteScalarJdry(login, "none"));
            Assert.Equal("无", CommonSrv.ExecuteScalarJdry("none", login));
            Assert.Equal(gc.Id, CommonSrv.ExecuteScalarGcId(login));
            Assert.Equal("", CommonSrv.ExecuteScalarGcId("none"));
            Assert.Equal("主体施工", CommonSrv.ExecuteScalarXxjd(jcid));
            Assert.Equal("", CommonSrv.ExecuteScalarXxjd("none"));
        }
    }
}
