/*
 * Saves a batch of entities, then runs a stored procedure with the given key and a pipe-delimited
 * list of Ids. The list is built after the save, from the RectificationRecord items in that batch.
 * The method returns the integer the save produced.
 */
using System.Collections.Generic;
using System.Text;

using LZTools.Dal;

using App.Common.Domain;

namespace EvnoLix.Common.SRV
{
	/// <summary>
	/// SRVUsers
	/// </summary>
	public static class SRVUsers
	{
        /// <summary>
        /// 保存实体，并删除未选中的用户角色
        /// </summary>
        public static int SaveOrUpdate(
            List<DMNBase> dmnList, string id)
        {
            int iret = CommonSrv.SaveOrUpdate(dmnList);

            // The list opens with "|" and each matching Id appends "Id|". For example, Ids 7 and 9
            // give "|7|9|", and with no matches the list is just "|".
            StringBuilder sbList = new StringBuilder("|", 500);
            foreach (DMNBase dmn in dmnList)
            {
                if (dmn is RectificationRecord)
                {
                    sbList.Append(string.Format("{0}|", dmn.Id));
                }
            }

            const string sql = "exec dbo.dt_delunsel_user_role @fk, @undellist";
            CommonSrv.ExecuteNonQuery(sql, new Pair("@fk", id), new Pair("@undellist", sbList.ToString()));

            return iret;
        }
	}
}
