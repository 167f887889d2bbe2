/*
 * Static helpers that pass SQL and stored-procedure calls to CommonSrv. One saves a batch of
 * domain objects and then passes the ids of two kinds of child objects to two stored procedures.
 * The others delete rows, run an update procedure, or read a single value. Every method except
 * isZgExeitResyltAjbh sends its values as named parameters.
 */
using App.Common.Domain;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LZTools.Dal;

namespace EvnoLix.Common.SRV
{
    public class ConstructionSupervisionService
    {
        /// <summary>
        /// 施工监理／通过改正 保存
        /// </summary>
        public static int SaveOrUpdate(List<DMNBase> dmnList, string id)
        {
            // Runs before the two procedures, so the batch is stored before they receive the id
            // lists. Its count becomes the method's result.
            int retCount = CommonSrv.SaveOrUpdate(dmnList);
            ///-- Aj_SgZgnrZx(施工整改内容执行) Aj_ZgyhNr(责令修改通知书内容)
            var strIdsZgyhNr = new StringBuilder("|", 500);
            var strIdsZgnrZx = new StringBuilder("|", 500);
            foreach (DMNBase b in dmnList)
            {
                if (b is RectificationHazardRecord)
                    strIdsZgyhNr.Append(string.Format("{0}|", b.Id));
                if (b is RectificationItem)
                    strIdsZgnrZx.Append(string.Format("{0}|", b.Id));
            }

            // RectificationItem ids go to this procedure and RectificationHazardRecord ids to the
            // next one, each paired with id as @fk.
            string sSql = "exec dbo.dt_delunsel_Aj_SgZgnrZx @fk, @undellist";
            Pair[] pairs = new Pair[2];
            pairs[0] = new Pair("@fk", id);
            pairs[1] = new Pair("@undellist", strIdsZgnrZx.ToString());
            CommonSrv.ExecuteNonQuery(sSql, pairs);

            sSql = "exec dbo.dt_delunsel_Aj_SgZgnr @fk, @undellist";
            pairs = new Pair[2];
            pairs[0] = new Pair("@fk", id);
            pairs[1] = new Pair("@undellist", strIdsZgyhNr.ToString());
            CommonSrv.ExecuteNonQuery(sSql, pairs);
            return retCount;
        }

        public static bool DeleteAqsckb_Images(string id)
        {
            string sSql = "delete from aj_aqsckb_images where id=@id ";
            Pair[] pairs = new Pair[1];
            pairs[0] = new Pair("@id", id ?? string.Empty);
            // True only when the reported count is above zero.
            return CommonSrv.ExecuteNonQuery(sSql, pairs) > 0;
        }

        /// <summary>
        /// Null arguments become empty strings. The catch only rethrows, so any failure reaches the
        /// caller and true means the call completed.
        /// </summary>
        public static bool UpdateXzcfry_cfyy(string ajbh,string zgid,string type)
        {
            try
            {
                string sSql = "exec [dbo].[dt_UpdateXzcfry_cfyy] @ajbh, @zgid, @type";
                Pair[] pairs = new Pair[3];
                pairs[0] = new Pair("@ajbh", ajbh ?? string.Empty);
                pairs[1] = new Pair("@zgid", zgid ?? string.Empty);
                pairs[2] = new Pair("@type", type ?? string.Empty);
                CommonSrv.ExecuteNonQuery(sSql, pairs);
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        public static string isZgExeitResyltAjbh(string zgid)
        {
            // Builds literal SQL, doubling each single quote in zgid so the value stays within one
            // quoted literal.
            string sSql = string.Format("select ajbh from Aj_Tgzggzd where id='{0}' ", (zgid ?? string.Empty).Replace("'", "''"));
            return CommonSrv.ExecuteScalarStr(sSql);
        }

        public static bool DeleteSgjySW(string zgid)
        {
            string sSql = "delete from Aj_SgJysw where zgid=@zgid ";
            Pair[] pairs = new Pair[1];
            pairs[0] = new Pair("@zgid", zgid ?? string.Empty);
            // Compares with >= 0, so deleting no rows still returns true.
            return CommonSrv.ExecuteNonQuery(sSql, pairs) >= 0;
        }
    }
}
