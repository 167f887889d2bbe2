/*
 * Static helpers that save a batch of entities and then pass the ids of its RectificationRecord
 * items to a stored procedure, look up ajbh by id, and delete Aj_JlJysw rows by zgid.
 */
using System;
using App.Common.Domain;
using System.Collections.Generic;
using LZTools.Dal;
using System.Text;

namespace EvnoLix.Common.SRV
{
    /// <summary>
    /// 监理三个现场相关业务逻辑处理类
    /// </summary>
    public static class SRVJlTgzg
    {
        /// <summary>
        /// 监理通知单整改保存
        /// </summary>
        public static int SaveOrUpdate(List<DMNBase> dmnList,string id)
        {
            int result = CommonSrv.SaveOrUpdate(dmnList);
            // The id list starts and ends with '|': RectificationRecord ids 5 and 9 give "|5|9|",
            // and with no such items the string is just "|".
            StringBuilder ids = new StringBuilder("|", 500);
            foreach (DMNBase item in dmnList)
            {
                if (item is RectificationRecord)
                    ids.Append(string.Format("{0}|", item.Id));
            }
            string sql = @"exec dbo.dt_delunsel_Aj_JlZgnr @fk, @undellist";
            // Runs after the save, and the method returns the save's result, not this call's.
            CommonSrv.ExecuteNonQuery(sql, new Pair("@fk", id), new Pair("@undellist", ids.ToString()));
            return result;
        }


        /// <summary>
        /// 根据通知单整改基本信息ID查询案件编号
        /// </summary>
        public static string isZgExeitResyltAjbh(string zgid)
        {
            // A null zgid becomes an empty string, and single quotes are doubled before the value
            // is placed inside the quoted literal.
            var sql = string.Format("select ajbh from Aj_JlTgzg where id='{0}' ", (zgid ?? string.Empty).Replace("'", "''"));
            return CommonSrv.ExecuteScalarStr(sql);
        }
        //删除现场监督管理服务记录
        public static bool DeleteJljySW(string zgid)
        {
            var sql = "delete from Aj_JlJysw where zgid=@zgid ";
            // Any non-negative affected count, including zero rows, yields true. A null zgid is
            // sent as an empty string.
            return CommonSrv.ExecuteNonQuery(sql, new Pair("@zgid", zgid ?? string.Empty)) >= 0;
        }
    }

}
