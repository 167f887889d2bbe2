/*
 * Keeps the program's settings in static fields and moves them between those fields and the
 * executable's .config file. LoadConfig runs first: it reads appSettings through
 * ConfigurationManager, keeps the raw connection string, and splits it into server, database, user
 * and password. Callers then change the fields directly or through SetDBLocal and SetDBWEB.
 * SaveConfig writes the fields back by editing existing add nodes in the .config XML, rebuilding
 * the connection string from its four parts. SaveLoginState edits the same file for the
 * remembered-login entries. All state is static, so the whole process shares one copy.
 */
using System;


using System.Xml;
using System.Windows.Forms;
using System.Configuration;
namespace EvnoLix.Common
{
    public class AppConfig
    {
        //全局变量，预备存储各个配置信息
        public static string _AppName;
        public static string _ProductName;
        public static string _Authorization;

        public static string AppCopyright = "Example Software Co.Ltd.,";
        public static string AppVersion = "v2.0";
        public static System.Configuration.ConfigurationSettings config = null;

        public static string _dbServer = string.Empty;
        public static string _dbName = string.Empty;
        public static string _dbUid = string.Empty;
        public static string _dbPwd = string.Empty;
        public static string _dbWeb = string.Empty;
        public static string _dbType = string.Empty;
        public static string _defaultForm = string.Empty;
        public static string _ShowSkin = string.Empty;
        public static string _SkinFileName = string.Empty;
        private static string _connSQLStr = string.Empty;
        private static string[] _webList = new[] { "TSDJ", "SFGL", "TSYJ", "TSYJ_LIST", "FSYJ", "FSYJ_LIST", "SCHGZ", "USER", "COMMON" };

        /// <summary>
        /// Finds a name case-insensitively in _connSQLStr and returns the original-case text from
        /// one character past the name up to the next ';' or the end. Example: with "Data
        /// Source=srv;Initial Catalog=db" and "initial catalog", the match is at 16, the value
        /// starts at 16 + 15 + 1 = 32, and no ';' follows, so the result is "db". The first match
        /// wins, and the value must follow a single '=' with no spaces. An absent name or empty
        /// string yields empty text.
        /// </summary>
        private static string FromDBFormat(string sName)
        {
            if (string.IsNullOrEmpty(_connSQLStr))
            { 
            return "";
            }
            var upperConnStr = _connSQLStr.ToUpper();
            int Idx;
            if (upperConnStr == string.Empty) return string.Empty;
            sName = sName.Trim().ToUpper();
            Idx = upperConnStr.IndexOf(sName);
            if (Idx >= 0)
            {
                var jdx = Idx + sName.Length + 1;
                while (jdx < upperConnStr.Length)
                {
                    if (upperConnStr[jdx] == ';')
                    {
                        return _connSQLStr.Substring(Idx + sName.Length + 1, jdx - (Idx + sName.Length + 1));
                    }
                    jdx++;
                }
                return _connSQLStr.Substring(Idx + sName.Length + 1, upperConnStr.Length - (Idx + sName.Length + 1));
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills the four connection fields from _connSQLStr; a name missing from the string leaves
        /// its field empty. Any exception becomes a warning to the user and a false result.
        /// </summary>
        private static bool _SetConnString()
        {
            try
            {
                _dbServer = FromDBFormat("Data Source");
                _dbName = FromDBFormat("Initial Catalog");
                _dbUid = FromDBFormat("uid");
                _dbPwd = FromDBFormat("password");
                return true;
            }
            catch
            {
                UCGUIHelper.MessageToUser("数据库连接字符串无效。", MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds only Data Source, Initial Catalog, uid and password. Any other settings in the
        /// loaded connection string are not carried into the saved one.
        /// </summary>
        private static string _GetConnString()
        {
            const string conn = "Data Source={0};Initial Catalog={1};uid={2};password={3}";
            return string.Format(conn, _dbServer, _dbName, _dbUid, _dbPwd);
        }

        /// <summary>
        /// Updates existing add nodes, matching keys through ToUpper; a key absent from the file is
        /// not added. Both flag entries receive the same bSaved text. Errors from Load or Save
        /// reach the caller, so true means the file was written.
        /// </summary>
        public static bool SaveLoginState(bool bSaved, string sLastName, string sLastPwd)
        {
            var doc = new XmlDocument();
            var configFile = Application.ExecutablePath + ".config";
            doc.Load(configFile);
            var nodes = doc.SelectNodes("//configuration/appSettings/add"); //取得所有的子节点
            foreach (XmlNode node in nodes)//遍历所有子节点
            {
                if ((node.Attributes["key"].Value.ToUpper() == "SAVELASTUSER"))
                {
                        node.Attributes["value"].Value = bSaved.ToString();
                }
                if ((node.Attributes["key"].Value.ToUpper() == "LASTUSERNAME"))
                {
                        node.Attributes["value"].Value = sLastName;
                }
                if ((node.Attributes["key"].Value.ToUpper() == "SAVELASTUSERPWD"))
                {
                        node.Attributes["value"].Value = bSaved.ToString();
                }
                if ((node.Attributes["key"].Value.ToUpper() == "LASTUSERNAMEPWD"))
                {
                        node.Attributes["value"].Value = sLastPwd;
                }
             }

            doc.Save(configFile);
            return true;
        }

        /// <summary>
        /// The else-if chain gives each node at most one value. Errors are shown to the user and
        /// turned into false.
        /// </summary>
        public static bool SaveConfig()
        {
            try
            {
                // Drops one trailing '/' so the suffix appended below gets a single slash. For
                // example, 'srv/app/' becomes 'srv/app' and then 'srv/app/WSLZDalZip.asmx'.
                if (_dbWeb.EndsWith("/"))
                {
                    _dbWeb = _dbWeb.Substring(0, _dbWeb.Length - 1);
                }
                var doc = new XmlDocument();
                var configFile = Application.ExecutablePath + ".config";
                doc.Load(configFile);
                var nodes = doc.SelectNodes("//configuration/appSettings/add"); //取得所有的子节点
                foreach (XmlNode node in nodes)//遍历所有子节点
                {
                    if (node.Attributes["key"].Value.Equals("DbHelperProvider", StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Attributes["value"].Value = _dbType;
                    }
                    else if (node.Attributes["key"].Value.Equals("MainConnectionStringWSDL", StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Attributes["value"].Value = _dbWeb;
                    }
                    else if (node.Attributes["key"].Value.Equals("MainConnectionString", StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Attributes["value"].Value = _GetConnString();
                    }
                    else if ((node.Attributes["key"].Value.ToUpper() == "AUTHORIZATION"))
                    {
                        node.Attributes["value"].Value = _Authorization;
                    }
                    else if (node.Attributes["key"].Value.Equals("AppTitle", StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Attributes["value"].Value = _AppName;
                    }
                    else if ((node.Attributes["key"].Value.ToUpper() == "SHOWSKIN"))
                    {
                        node.Attributes["value"].Value = _ShowSkin;
                    }
                    else if ((node.Attributes["key"].Value.ToUpper() == "SKINFILENAME"))
                    {
                        node.Attributes["value"].Value = _SkinFileName;
                    }
                    else if ((node.Attributes["key"].Value.ToUpper() == "DEFAULTFORM"))
                    {
                        node.Attributes["value"].Value = _defaultForm;
                    }

                    // Runs after the chain above and overwrites what it wrote for the WSDL key.
                    // The suffix is removed before it is appended, so it is never doubled. The
                    // "Wsdl" test is case-sensitive; any other provider stores the bare address.
                    if ((_dbType == "Wsdl"))
                    {
                    string key = node.Attributes["key"].Value;
                    if (key.Equals("MainConnectionStringWSDL", StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Attributes["value"].Value = _dbWeb.Replace("/WSLZDalZip.asmx", "") + "/WSLZDalZip.asmx";
                    }
                    }
                    
                    
                }
                // ConfigurationManager caches appSettings, so a later LoadConfig in this process
                // may still read the old values.
                doc.Save(configFile);
                return true;
            }
            catch (Exception e)
            {
                UCGUIHelper.MessageToUser("配置文件保存失败：" + e.Message, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Missing keys leave their fields null, but MainConnectionStringWSDL must exist because
        /// Replace is called on its value. Stripping the suffix leaves the base address in _dbWeb.
        /// The result comes from _SetConnString.
        /// </summary>
        public static bool LoadConfig()
        {
            _dbType = ConfigurationManager.AppSettings["DbHelperProvider"];
            _connSQLStr = ConfigurationManager.AppSettings["MainConnectionString"];
            _dbWeb = ConfigurationManager.AppSettings["MainConnectionStringWSDL"];
            _dbWeb = _dbWeb.Replace("/WSLZDalZip.asmx", "");
            _Authorization = ConfigurationManager.AppSettings["Authorization"];
            _ProductName = ConfigurationManager.AppSettings["ProductName"];
            _AppName = ConfigurationManager.AppSettings["AppTitle"];
            _ShowSkin = ConfigurationManager.AppSettings["ShowSkin"];
            _SkinFileName = ConfigurationManager.AppSettings["SkinFileName"];
            _defaultForm = ConfigurationManager.AppSettings["DefaultForm"];


            return _SetConnString();
        }

        /// <summary>
        /// Changes server, user and password but keeps the parsed database name. Nothing is written
        /// to the file until SaveConfig runs.
        /// </summary>
        public static void SetDBLocal(string AServer, string AUId, string APwd)
        {
            _dbPwd = APwd;
            _dbServer = AServer;
            _dbUid = AUId;
        }

        /// <summary>
        /// Sets the base address. SaveConfig later trims a trailing '/' and may append the service
        /// suffix.
        /// </summary>
        public static void SetDBWEB(string AWeb)
        {
            _dbWeb = AWeb;
        }
    }
}
