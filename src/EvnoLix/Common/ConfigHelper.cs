/*
 * Caches rows of the dictionary table per oftype in one shared static DataTable. The database is
 * queried through CommonSrv only until a type first returns rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvnoLix.Common.SRV;

namespace EvnoLix.Common
{
    public class ConfigHelper
    {
        static DataTable dictionary = null;
        static List<string> loadTypes = new List<string>();
        public static DataTable LoadDictionary(string oftype)
        {
            DataTable result = null;
            // Doubling quotes keeps the value inside its quoted literal, so a'b becomes a''b in
            // both the SQL and the Select filter.
            string safeType = (oftype ?? string.Empty).Replace("'", "''");
            if (loadTypes.Contains(oftype))
            {
                // Clone copies only the columns, so ImportRow fills a fresh table and leaves the
                // cache untouched.
                result = dictionary.Clone();
                DataRow[] drs = dictionary.Select(string.Format("oftype = '{0}'", safeType), "sort");
                foreach (DataRow dr in drs)
                {
                    result.ImportRow(dr);
                }
                return result;
            }
            string sql = string.Format("select * from dictionary where oftype = '{0}' order by sort", safeType);
            result = CommonSrv.ExecuteQuery(sql);
            // An empty or null result is not cached, so that type is queried again on every call.
            if (result != null && result.Rows.Count > 0)
            {
                if (dictionary == null)
                {
                    dictionary = result.Copy();
                }
                else
                {
                    foreach (DataRow dr in result.Rows)
                    {
                        dictionary.ImportRow(dr);
                    }
                }
                if (!loadTypes.Contains(oftype))
                {
                    loadTypes.Add(oftype);
                }
            }
            return result;
        }
        
        public static DataTable LoadFieldShowWidths(string tableName)
        {
            // Reads every AutoFieldSize row on each call, with no caching.
            return CommonSrv.ExecuteQuery("select * from AutoFieldSize");
        }

    }
}
