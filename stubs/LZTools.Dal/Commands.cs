// Stand-in for the maker's data-access library (LZTools.Dal). SqlClient hands on to MySqlConnector
// against the MariaDB server that stands in for SQL Server (see README.md); its one bridge is
// "exec NAME args" sent as "CALL NAME(args)". WebServices, the maker's remote data server, is not
// rebuilt.
using System;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace LZTools.Dal
{
    public class Commands : ICommands
    {
        private static readonly Regex ExecRe = new Regex(@"^\s*exec\s+([\w\.\[\]]+)\s*(.*?)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public Commands(ConfigSet config)
        {
            if (config.ProviderType != DataProviderType.SqlClient)
                throw new NotSupportedException("The remote data server (WebServices) is not available here.");
        }

        public DataSet ExecuteQuery(ConfigSet config, string cmdText)
        {
            return ExecuteQuery(config, cmdText, null);
        }

        public DataSet ExecuteQuery(ConfigSet config, string cmdText, Pair[] pairs)
        {
            using (MySqlConnection conn = Open(config))
            using (MySqlCommand cmd = Create(conn, null, cmdText, pairs))
            {
                DataSet ds = new DataSet();
                new MySqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        public int ExecuteNonQuery(ConfigSet config, string cmdText)
        {
            return ExecuteNonQuery(config, cmdText, CommandType.Text, null);
        }

        public int ExecuteNonQuery(ConfigSet config, string cmdText, CommandType cmdType, Pair[] pairs)
        {
            using (MySqlConnection conn = Open(config))
            using (MySqlCommand cmd = Create(conn, null, cmdText, pairs))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public int ExecuteScalarInt(ConfigSet config, string cmdText, CommandType cmdType)
        {
            return Convert.ToInt32(ExecuteScalar(config, cmdText));
        }

        public string ExecuteScalarStr(ConfigSet config, string cmdText, CommandType cmdType)
        {
            return Convert.ToString(ExecuteScalar(config, cmdText));
        }

        public int TransactionCommit(ConfigSet config, string[] sqlList)
        {
            return TransactionCommit(config, sqlList, new Pair[sqlList.Length][]);
        }

        public int TransactionCommit(ConfigSet config, string[] sqlList, Pair[][] pairsList)
        {
            using (MySqlConnection conn = Open(config))
            using (MySqlTransaction tran = conn.BeginTransaction())
            {
                int rows = 0;
                for (int i = 0; i < sqlList.Length; i++)
                {
                    using (MySqlCommand cmd = Create(conn, tran, sqlList[i], pairsList[i]))
                    {
                        rows += cmd.ExecuteNonQuery();
                    }
                }
                tran.Commit();
                return rows;
            }
        }

        private object ExecuteScalar(ConfigSet config, string cmdText)
        {
            using (MySqlConnection conn = Open(config))
            using (MySqlCommand cmd = Create(conn, null, cmdText, null))
            {
                return cmd.ExecuteScalar();
            }
        }

        private static MySqlConnection Open(ConfigSet config)
        {
            MySqlConnection conn = new MySqlConnection(config.ConnectionString);
            conn.Open();
            return conn;
        }

        private static MySqlCommand Create(MySqlConnection conn, MySqlTransaction tran, string cmdText, Pair[] pairs)
        {
            Match m = ExecRe.Match(cmdText);
            if (m.Success)
                cmdText = string.Format("CALL {0}({1})", m.Groups[1].Value, m.Groups[2].Value);
            MySqlCommand cmd = new MySqlCommand(cmdText, conn, tran);
            if (pairs != null)
            {
                foreach (Pair p in pairs)
                    cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
