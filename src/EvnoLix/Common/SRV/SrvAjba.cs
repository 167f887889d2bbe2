/*
 * Each method runs one scalar query with single quotes in the argument doubled and a null argument
 * treated as empty.
 */
using System;

namespace EvnoLix.Common.SRV
{
    public class SrvAjba
    {
        //获取 Aj_wxygzd 的案件编号
        public static string GetAjbhByWxygzdId(string id)
        {
            return CommonSrv.ExecuteScalarStr(string.Format("SELECT ajbh FROM Aj_wxygzd  WHERE id='{0}'", (id ?? "").Replace("'", "''")));
        }

        public static string GetRcjcjlIdbyAjbh(string ajbh)
        {
            // Returns the id of a row with the fixed jcfl value, ordered by jcrq newest first.
            return CommonSrv.ExecuteScalarStr(string.Format("SELECT id FROM aj_rcjcjl  WHERE ajbh='{0}' and jcfl='安监抽查'  ORDER BY jcrq DESC", (ajbh ?? "").Replace("'", "''")));
        }
    }
}
