/*
 * Checks that AppConfig.LoadConfig fills its static settings fields. It then checks that
 * SaveConfig and SaveLoginState rewrite the appSettings entries of the program's .config file, and
 * that SaveConfig reports failure through a message box when that file is not XML. The test writes
 * a known settings file beside the executable and, when done, puts back what was there or deletes
 * it.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace EvnoLix.Common.Tests
{
    /// <summary>The connection settings, read from the config and written back to the program's .config.</summary>
    public class AppConfigTests
    {
        private const string Settings = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <appSettings>
    <add key=""DbHelperProvider"" value=""SqlClient"" />
    <add key=""MainConnectionString"" value=""Data Source=old;Initial Catalog=dbo;uid=a;password=b"" />
    <add key=""MainConnectionStringWSDL"" value="""" />
    <add key=""AppTitle"" value="""" />
    <add key=""SaveLastUser"" value=""False"" />
    <add key=""LastUserName"" value="""" />
    <add key=""SaveLastUserPwd"" value=""False"" />
    <add key=""LastUserNamePwd"" value="""" />
  </appSettings>
</configuration>";

        private static string Setting(XmlDocument doc, string key)
        {
            // SelectSingleNode gives null for a key that is absent, so .Value then throws and
            // fails the test instead of returning an empty string.
            return doc.SelectSingleNode(string.Format("//appSettings/add[@key='{0}']/@value", key)).Value;
        }

        [Fact]
        public void LoadSplitsTheConnectionAndSaveWritesItBack()
        {
            Assert.True(AppConfig.LoadConfig());
            // These values come from the config the run loads at start, not from Settings, which
            // is written to the file only afterwards.
            Assert.Equal("/tmp/evnolix-mariadb/mysqld.sock", AppConfig._dbServer);
            Assert.Equal("dbo", AppConfig._dbName);
            Assert.Equal("root", AppConfig._dbUid);
            Assert.Equal("", AppConfig._dbPwd);
            Assert.Equal("SqlClient", AppConfig._dbType);
            Assert.Equal("http://localhost", AppConfig._dbWeb);
            Assert.Equal("安全监督", AppConfig._AppName);

            string file = Application.ExecutablePath + ".config";
            // A null here means no .config existed, which tells the finally block to delete the
            // file instead of restoring it.
            string kept = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                File.WriteAllText(file, Settings);
                AppConfig.SetDBLocal("db.local", "sa", "pw");
                AppConfig.SetDBWEB("http://localhost/svc/");
                Assert.True(AppConfig.SaveConfig());
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                // SetDBLocal replaced server, user and password inside the connection string,
                // while Initial Catalog kept dbo.
                Assert.Equal("Data Source=db.local;Initial Catalog=dbo;uid=sa;password=pw", Setting(doc, "MainConnectionString"));
                Assert.Equal("http://localhost/svc", Setting(doc, "MainConnectionStringWSDL"));
                Assert.Equal("安全监督", Setting(doc, "AppTitle"));

                Assert.True(AppConfig.SaveLoginState(true, "张三", "secret"));
                doc.Load(file);
                Assert.Equal("True", Setting(doc, "SaveLastUser"));
                Assert.Equal("张三", Setting(doc, "LastUserName"));
                Assert.Equal("True", Setting(doc, "SaveLastUserPwd"));
                Assert.Equal("secret", Setting(doc, "LastUserNamePwd"));

                File.WriteAllText(file, "not xml");
                // The array from Ui.Box is read after the failed save; its second entry must start
                // with the save-failure text.
                string[] box = Ui.Box(DialogResult.OK);
                Assert.False(AppConfig.SaveConfig());
                Assert.StartsWith("配置文件保存失败：", box[1]);
            }
            finally
            {
                if (kept == null) File.Delete(file);
                else File.WriteAllText(file, kept);
            }
        }
    }
}
