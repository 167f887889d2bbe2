// Stand-in for the maker's data-access library (LZTools.Dal): which provider to use and how to reach it.
namespace LZTools.Dal
{
    public enum DataProviderType
    {
        /// <summary>A SQL database; here MariaDB through MySqlConnector.</summary>
        SqlClient,
        /// <summary>The maker's remote data server; not rebuilt here.</summary>
        WebServices
    }

    public class ConfigSet
    {
        private DataProviderType _providerType;
        private string _connectionString;

        public ConfigSet(DataProviderType providerType, string connectionString)
        {
            _providerType = providerType;
            _connectionString = connectionString;
        }

        public DataProviderType ProviderType
        {
            get { return _providerType; }
        }

        public string ConnectionString
        {
            get { return _connectionString; }
        }
    }
}
