/*
 * Runs one sample pass against the database. It loads the settings and prints the server and
 * database, then saves a new project entity and reads it back by its Id. Next it builds a query
 * from two conditions and prints the matching rows. Last, it lists the names in one dictionary
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using App.Common.Domain;
using EvnoLix.Common;
using EvnoLix.Common.SRV;

namespace Example
{
    /// <summary>
    /// 示例：读取配置，保存并读回一个工程，按条件查找，列出一类字典
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            AppConfig.LoadConfig();
            Console.WriteLine("server: {0}, database: {1}", AppConfig._dbServer, AppConfig._dbName);

            DMNAJ_AQJDSB gc = new DMNAJ_AQJDSB();
            gc.Id = CommonSrv.GetID();
            // The HHmmss suffix, for example 143005 at 14:30:05, gives each run a different name
            // unless two runs fall in the same second.
            gc.Gcmc = "示例工程 " + DateTime.Now.ToString("HHmmss");
            // Takes the first eight characters of the new Id, so Substring throws
            // ArgumentOutOfRangeException if GetID ever returns a shorter string.
            gc.Jdzch = "JD-" + gc.Id.Substring(0, 8);
            gc.Szdq = "东区";
            gc.Gczzj = 1250.5;
            CommonSrv.SaveOrUpdate(gc);
            DMNAJ_AQJDSB saved = (DMNAJ_AQJDSB)CommonSrv.LoadEntity(typeof(DMNAJ_AQJDSB), gc.Id);
            Console.WriteLine("saved: {0} | {1} | {2} | {3}", saved.Gcmc, saved.Jdzch, saved.Szdq, saved.Gczzj);

            List<FindEntity> list = new List<FindEntity>();
            list.Add(new FindEntity("Gcmc", "示例"));
            list.Add(new FindEntity("Jdzch", gc.Jdzch, FindEntityAction.Equal));
            string sql = CommonSrv.GetSQLText("AJ_AQJDSB", "Id, Gcmc, Jdzch", list);
            // The same FindEntity list builds both the SQL text and the parameter pairs sent with
            // it.
            DataTable found = CommonSrv.ExecuteQuery(sql, CommonSrv.FindEntitys2Pairs(list));
            foreach (DataRow dr in found.Rows)
            {
                Console.WriteLine("found: {0} | {1} | {2}", dr["Id"], dr["Gcmc"], dr["Jdzch"]);
            }

            DataTable types = ConfigHelper.LoadDictionary("安全隐患类型");
            foreach (DataRow dr in types.Rows)
            {
                Console.WriteLine("安全隐患类型: {0}", dr["name"]);
            }
        }
    }
}
