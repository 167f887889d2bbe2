/*
 * Exercises the save services and the lookups against a live database. Each test makes fresh ids
 * with CommonSrv.GetID so its rows stay apart from earlier runs, saves lists keyed by a parent id,
 * and counts rows by that parent. Saving a list for a parent is expected to store the listed rows
 * and remove that parent's rows that were left out, and the lookups return empty strings for null
 * or unmatched keys.
 */
using System;
using System.Collections.Generic;
using App.Common.Domain;
using EvnoLix.Common.SRV;
using LZTools.Dal;
using Xunit;

namespace EvnoLix.Common.Tests
{
    /// <summary>The services over CommonSrv and the stored procedures.</summary>
    public class ServiceTests
    {
        /// <summary>
        /// Builds a RectificationRecord under the given parent; the shared save test uses it for
        /// every service it calls.
        /// </summary>
        private static RectificationRecord Record(string parent, int xh)
        {
            RectificationRecord r = new RectificationRecord();
            r.Id = CommonSrv.GetID();
            r.RectificationId = parent;
            r.HazardSerialNumber = xh;
            return r;
        }

        /// <summary>
        /// Used as the number of rows in the table whose RectificationId equals the parent.
        /// </summary>
        private static int Count(string table, string parent)
        {
            return CommonSrv.ExecuteScalarInt(table, "RectificationId", parent);
        }

        [Fact]
        public void SiteRectificationSaveDeletesWhatIsLeftOut()
        {
            string zgid = CommonSrv.GetID();
            List<DMNBase> list = new List<DMNBase>();
            // Hazard records and items alternate, so the list is H1, I1, H2, I2, H3, I3 and the
            // save returns 6; removing indexes 4 and 5 drops H3 and I3, leaving 4 saved and 2 of
            // each.
            for (int i = 1; i <= 3; i++)
            {
                RectificationHazardRecord yh = new RectificationHazardRecord();
                yh.Id = CommonSrv.GetID();
                yh.RectificationId = zgid;
                yh.HazardSequence = i;
                // The apostrophe in the content must not break the save.
                yh.HazardContent = "隐患'" + i;
                list.Add(yh);
                RectificationItem item = new RectificationItem();
                item.Id = CommonSrv.GetID();
                item.RectificationId = zgid;
                item.Sequence = i;
                list.Add(item);
            }
            Assert.Equal(6, ConstructionSupervisionService.SaveOrUpdate(list, zgid));
            Assert.Equal(3, Count("RectificationHazardRecord", zgid));
            Assert.Equal(3, Count("RectificationItem", zgid));

            list.RemoveRange(4, 2);
            Assert.Equal(4, ConstructionSupervisionService.SaveOrUpdate(list, zgid));
            Assert.Equal(2, Count("RectificationHazardRecord", zgid));
            Assert.Equal(2, Count("RectificationItem", zgid));
            Assert.True(CommonSrv.ExistsEntity(list[0]));

            // Saving an empty list removes every row under the parent.
            ConstructionSupervisionService.SaveOrUpdate(new List<DMNBase>(), zgid);
            Assert.Equal(0, Count("RectificationHazardRecord", zgid));
            Assert.Equal(0, Count("RectificationItem", zgid));
        }

        [Fact]
        public void SiteRectificationHelpers()
        {
            string zgid = CommonSrv.GetID();
            // The apostrophe in the case number must come back intact from the lookup.
            string ajbh = "AJ'" + zgid.Substring(0, 6);
            CommonSrv.ExecuteNonQuery("insert into Aj_Tgzggzd (Id, ajbh) values (@id, @ajbh)", new Pair("@id", zgid), new Pair("@ajbh", ajbh));
            Assert.Equal(ajbh, ConstructionSupervisionService.isZgExeitResyltAjbh(zgid));
            Assert.Equal("", ConstructionSupervisionService.isZgExeitResyltAjbh(null));

            List<DMNBase> yh = new List<DMNBase>();
            // Hazards are saved as 2 then 1, yet the reason reads 隐患1;隐患2, in sequence order; only
            // the penalty whose type matches gets it, and the other keeps an empty reason.
            for (int i = 2; i >= 1; i--)
            {
                RectificationHazardRecord r = new RectificationHazardRecord();
                r.Id = CommonSrv.GetID();
                r.RectificationId = zgid;
                r.HazardSequence = i;
                r.HazardContent = "隐患" + i;
                yh.Add(r);
            }
            ConstructionSupervisionService.SaveOrUpdate(yh, zgid);
            PersonnelPenalty fined = new PersonnelPenalty();
            fined.Id = CommonSrv.GetID();
            fined.CaseNumber = ajbh;
            fined.PersonnelType = "项目经理";
            PersonnelPenalty other = new PersonnelPenalty();
            other.Id = CommonSrv.GetID();
            other.CaseNumber = ajbh;
            other.PersonnelType = "安全员";
            CommonSrv.SaveOrUpdate(new List<DMNBase>(new DMNBase[] { fined, other }));
            Assert.True(ConstructionSupervisionService.UpdateXzcfry_cfyy(ajbh, zgid, "项目经理"));
            Assert.Equal("隐患1;隐患2", ((PersonnelPenalty)CommonSrv.LoadEntity(fined)).PenaltyReason);
            Assert.Equal("", ((PersonnelPenalty)CommonSrv.LoadEntity(other)).PenaltyReason);

            DMNAJ_AQSCKB_Images image = new DMNAJ_AQSCKB_Images();
            image.Id = CommonSrv.GetID();
            image.Zgid = zgid;
            CommonSrv.SaveOrUpdate(image);
            // The first delete returns true; deleting again, or with a null id, returns false.
            Assert.True(ConstructionSupervisionService.DeleteAqsckb_Images(image.Id));
            Assert.False(ConstructionSupervisionService.DeleteAqsckb_Images(image.Id));
            Assert.False(ConstructionSupervisionService.DeleteAqsckb_Images(null));

            DMNAj_SgJysw sw = new DMNAj_SgJysw();
            sw.Id = CommonSrv.GetID();
            sw.ZgId = zgid;
            CommonSrv.SaveOrUpdate(sw);
            // Removes the row by ZgId; a null key also returns true.
            Assert.True(ConstructionSupervisionService.DeleteSgjySW(zgid));
            Assert.False(CommonSrv.ExistsEntity(sw));
            Assert.True(ConstructionSupervisionService.DeleteSgjySW(null));
        }

        [Fact]
        public void SupervisorNoticeHelpers()
        {
            string zgid = CommonSrv.GetID();
            CommonSrv.ExecuteNonQuery("insert into Aj_JlTgzg (Id, ajbh) values (@id, 'JL-1')", new Pair("@id", zgid));
            Assert.Equal("JL-1", SRVJlTgzg.isZgExeitResyltAjbh(zgid));
            // A key with quotes and an or clause matches nothing and returns empty.
            Assert.Equal("", SRVJlTgzg.isZgExeitResyltAjbh("x' or '1'='1"));

            DMNAj_JlJysw sw = new DMNAj_JlJysw();
            sw.Id = CommonSrv.GetID();
            sw.ZgId = zgid;
            CommonSrv.SaveOrUpdate(sw);
            Assert.True(SRVJlTgzg.DeleteJljySW(zgid));
            Assert.False(CommonSrv.ExistsEntity(sw));
            // A second delete with nothing left still returns true.
            Assert.True(SRVJlTgzg.DeleteJljySW(zgid));
        }

        [Fact]
        public void SupervisorNoticeAndUserRoleSavesDeleteTheUnlisted()
        {
            // Five save methods with one signature each store three records under a new parent,
            // then save two and delete the one left out; the entities are RectificationRecord, so
            // the count is taken on that table every time.
            Func<List<DMNBase>, string, int>[] saves = { SRVJlTgzg.SaveOrUpdate, SRVUserRole.SaveUserRole, SRVUserRole.Save, SRVUserRole.SaveRoleUser, SRVUsers.SaveOrUpdate };
            foreach (Func<List<DMNBase>, string, int> save in saves)
            {
                string fk = CommonSrv.GetID();
                List<DMNBase> list = new List<DMNBase>();
                for (int i = 1; i <= 3; i++)
                    list.Add(Record(fk, i));
                Assert.Equal(3, save(list, fk));
                list.RemoveAt(0);
                Assert.Equal(2, save(list, fk));
                Assert.Equal(2, Count("RectificationRecord", fk));
                Assert.True(CommonSrv.ExistsEntity(list[1]));
            }
        }

        [Fact]
        public void CaseLookups()
        {
            string id = CommonSrv.GetID();
            CommonSrv.ExecuteNonQuery("insert into Aj_wxygzd (Id, ajbh) values (@id, 'AJ-25')", new Pair("@id", id));
            Assert.Equal("AJ-25", SrvAjba.GetAjbhByWxygzdId(id));
            Assert.Equal("", SrvAjba.GetAjbhByWxygzdId(null));

            // Of three checks on one case, two are 安监抽查; the lookup is expected to return the
            // later of those two by jcrq, ids[1], not the later 日常检查 row.
            string ajbh = "AJ'" + id.Substring(0, 8);
            string sql = "insert into aj_rcjcjl (Id, ajbh, jcfl, jcrq) values (@id, @ajbh, @jcfl, @jcrq)";
            string[] ids = { CommonSrv.GetID(), CommonSrv.GetID(), CommonSrv.GetID() };
            CommonSrv.ExecuteNonQuery(sql, new Pair("@id", ids[0]), new Pair("@ajbh", ajbh), new Pair("@jcfl", "安监抽查"), new Pair("@jcrq", new DateTime(2024, 1, 1)));
            CommonSrv.ExecuteNonQuery(sql, new Pair("@id", ids[1]), new Pair("@ajbh", ajbh), new Pair("@jcfl", "安监抽查"), new Pair("@jcrq", new DateTime(2024, 6, 1)));
            CommonSrv.ExecuteNonQuery(sql, new Pair("@id", ids[2]), new Pair("@ajbh", ajbh), new Pair("@jcfl", "日常检查"), new Pair("@jcrq", new DateTime(2024, 9, 1)));
            Assert.Equal(ids[1], SrvAjba.GetRcjcjlIdbyAjbh(ajbh));
            Assert.Equal("", SrvAjba.GetRcjcjlIdbyAjbh("none"));
        }
    }
}
