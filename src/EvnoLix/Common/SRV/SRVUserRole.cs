/*
 * Saves a list of models, then calls a stored procedure with the parent id and a "|"-delimited
 * list of the RectificationRecord Ids in that list. Save and SaveUserRole run identical steps
 * against dt_delunsel_user_role, while SaveRoleUser calls dt_delunsel_role_user. Each method
 * returns the count from SaveOrUpdate, not anything from the procedure call.
 */
using System.Collections.Generic;
using System.Text;
using App.Common.Domain;
using LZTools.Dal;
namespace EvnoLix.Common.SRV
{
    /// <summary>
    /// 用户和角色交叉表服务类
    /// </summary>
    public static class SRVUserRole
    {
        public static int SaveUserRole(List<DMNBase> dmnList, string id)
        {
            // Saving comes first; the procedure call runs only if this call returns without
            // throwing.
            int count = CommonSrv.SaveOrUpdate(dmnList);

            // The list opens with "|" and each Id adds "Id|". For example, Ids A and B give
            // "|A|B|", and a list with no RectificationRecord gives just "|".
            StringBuilder sb = new StringBuilder("|", 500);
            foreach (DMNBase model in dmnList)
            {
                // Other model types in dmnList are saved but left out of the list.
                if (model is RectificationRecord)
                    sb.Append(string.Format("{0}|", model.Id));
            }

            const string cmdText = "exec dbo.dt_delunsel_user_role @fk, @undellist";
            CommonSrv.ExecuteNonQuery(cmdText, new Pair("@fk", id), new Pair("@undellist", sb.ToString()));

            return count;
        }

        public static int Save(List<DMNBase> dmnList, string id)
        {

            int count = CommonSrv.SaveOrUpdate(dmnList);

            StringBuilder sb = new StringBuilder("|", 500);
            foreach (DMNBase model in dmnList)
            {
                if (model is RectificationRecord)
                    sb.Append(string.Format("{0}|", model.Id));
            }

            const string cmdText = "exec dbo.dt_delunsel_user_role @fk, @undellist";
            CommonSrv.ExecuteNonQuery(cmdText, new Pair("@fk", id), new Pair("@undellist", sb.ToString()));

            return count;
        }

        public static int SaveRoleUser(List<DMNBase> dmnList, string id)
        {
            int count = CommonSrv.SaveOrUpdate(dmnList);

            StringBuilder sb = new StringBuilder("|", 500);
            foreach (DMNBase model in dmnList)
            {
                if (model is RectificationRecord)
                    sb.Append(string.Format("{0}|", model.Id));
            }

            const string cmdText = "exec dbo.dt_delunsel_role_user @fk, @undellist";
            CommonSrv.ExecuteNonQuery(cmdText, new Pair("@fk", id), new Pair("@undellist", sb.ToString()));

            return count;
        }
    }
}
