// Stand-in for the maker's data-access library (LZTools.Dal): the commands CommonSrv runs.
using System.Data;

namespace LZTools.Dal
{
    public interface ICommands
    {
        DataSet ExecuteQuery(ConfigSet config, string cmdText);
        DataSet ExecuteQuery(ConfigSet config, string cmdText, Pair[] pairs);
        int ExecuteNonQuery(ConfigSet config, string cmdText);
        int ExecuteNonQuery(ConfigSet config, string cmdText, CommandType cmdType, Pair[] pairs);
        int ExecuteScalarInt(ConfigSet config, string cmdText, CommandType cmdType);
        string ExecuteScalarStr(ConfigSet config, string cmdText, CommandType cmdType);
        /// <summary>Runs every statement in one transaction; returns the rows they changed.</summary>
        int TransactionCommit(ConfigSet config, string[] sqlList);
        int TransactionCommit(ConfigSet config, string[] sqlList, Pair[][] pairsList);
    }
}
