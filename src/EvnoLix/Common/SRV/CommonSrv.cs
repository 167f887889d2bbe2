/*
 * Maps entity objects derived from DMNBase onto database tables by reflection and SQL text, and
 * wraps a shared command object for ad hoc queries, scalars and batches. The static constructor
 * reads the provider type and connection string from AppSettings once, and every database call
 * then passes that single config, either through the shared cmd field or through a fresh Commands
 * built from it. A table name comes from the entity class name with a leading "DMN" removed, the
 * key column comes from IdFieldName, and columns are matched to public properties by name. Reads
 * fill entities through SetColumnData2DMN, and writes build insert or update text through
 * GetAddEntitySQL and GetUpdateEntitySQL. In that write text, plain values become numbered
 * parameters and function-call strings are inlined. The last members upload files to a web service
 * and open pages or processes while showing wait and message forms.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using LZTools.Dal;
using System.Reflection;
using System.Collections;
using System.Configuration;
using System.Text.RegularExpressions;
using App.Common.Domain;

namespace EvnoLix.Common.SRV
{
    /// <summary>
    /// 通用处理类：遵循DAO模式，传入对应的DMN，返回更新DMN的新值
    /// </summary>
    [Serializable]
    public class CommonSrv
    {
        public const string USER_DEFAULT_PASS = "xEQc0aj4I9IEIu";

        //基础类：创建唯一一个通用数据操作类ICmd
        private static ICommands cmd = null;
        /// <summary>
        /// Holds the provider type and connection string that every command call in this class
        /// passes along; the static constructor sets it before any member can run, or fails.
        /// </summary>
        private static ConfigSet config = null;

        /// <summary>
        /// Runs once before the first use of the class. A missing DbHelperProvider falls back to
        /// SqlClient, and parsing ignores case, so "sqlclient" also works; an unknown name is
        /// reported as a NullReferenceException. Because that exception leaves a static
        /// constructor, the runtime wraps it in a TypeInitializationException and later uses of the
        /// class keep failing.
        /// </summary>
        static CommonSrv()
        {
            string cmdType = ConfigurationManager.AppSettings["DbHelperProvider"];
            if (string.IsNullOrEmpty(cmdType))
            {
                cmdType = "SqlClient";
            }

            DataProviderType prvType = DataProviderType.SqlClient;
            try
            {
                prvType = (DataProviderType)Enum.Parse(typeof(DataProviderType),
                        cmdType, true);
            }
            catch (Exception)
            {
                throw new NullReferenceException("配置文件中AppSettings中DbHelperProvider连接类型配置错误！\r\n请检查配置文件。");
            }
            // The WebServices provider reads its address from MainConnectionStringWSDL instead of
            // MainConnectionString; in either case an empty value stops initialization.
            string connStr = ConfigurationManager.AppSettings["MainConnectionString"];
            if (prvType == DataProviderType.WebServices)
                connStr = ConfigurationManager.AppSettings["MainConnectionStringWSDL"];

            if (string.IsNullOrEmpty(connStr))
            {
                throw new NullReferenceException("配置文件中AppSettings中MainConnectionString连接字符串配置错误！\r\n请检查配置文件。");
            }
            // The shared command object is created only after config exists, since Commands takes
            // the config in its constructor; every method that uses the static cmd field depends
            // on this.
            config = new ConfigSet(prvType, connStr);
            //生成通用Command类
            cmd = new Commands(config);
        }

        /// <summary>
        /// 加载对应DMN唯一对象
        /// </summary>
        /// <param name="type">DMN类类型</param>
        /// <param name="id">唯一的Id</param>
        /// <returns></returns>
        public static DMNBase LoadEntity(Type type, string id)
        {
            // The type must derive from DMNBase and have a public parameterless constructor; for a
            // type outside DMNBase the as cast yields null and setting Id throws a
            // NullReferenceException.
            DMNBase dmn = type.Assembly.CreateInstance(type.FullName) as DMNBase;
            dmn.Id = id;
            return LoadEntity(dmn);
        }

        /// <summary>
        /// 加载DMN的实例对象。传入唯一Id，返回唯一的DMN对象
        /// </summary>
        /// <param name="dmn">传入含有唯一Id的DMN对象</param>
        /// <returns>DMN对象（传入类型）</returns>
        public static DMNBase LoadEntity(DMNBase dmn)
        {
            // This local Commands hides the static cmd field for the rest of the method; both are
            // built from the same config.
            Commands cmd = new Commands(config);
            string tableName = dmn.GetType().Name;
            // Strips a leading "DMN" only when something is left after it, so a class named
            // DMNaj_organ reads table aj_organ while a class named just DMN keeps its name. Unlike
            // GetTableName, this method always adds the square brackets itself.
            if (tableName.Length > 3 && tableName.Substring(0, 3) == "DMN")
            {
                tableName = tableName.Substring(3);
            }

            Type type = dmn.GetType();
            // The Id is embedded as a quoted literal after SqlQuote doubles its single quotes, and
            // the compared column is IdFieldName, so an entity whose key column is not called Id
            // still loads.
            string cmdText = string.Format("select * from [{0}] where {2} = '{1}'",
                tableName, SqlQuote(dmn.Id), dmn.IdFieldName);
            DataSet ds = cmd.ExecuteQuery(config, cmdText);
            DataTable dt = DataSetFirstTable(ds);
            // Only the first row is copied, and it goes into the caller's own object, so the
            // returned value is the same instance that was passed in; properties without a
            // matching column keep whatever they held. When no row matches, the result is null and
            // the object is left unchanged.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (PropertyInfo pi in type.GetProperties())
                {
                    SetColumnData2DMN(pi, ref dmn, dt.Rows[0]);
                }
                return dmn;
            }
            return null;
        }

        /// <summary>
        /// 根据某关系字段，加载主体DMN对象
        /// </summary>
        /// <param name="fkName">关系字段的类属性名</param>
        /// <param name="dmn">传入的DMN对象</param>
        /// <returns></returns>
        public static DMNBase LoadEntityFK(string fkName, DMNBase dmn)
        {
            // Takes the first match of the foreign key list in the order the database returns it,
            // or null when nothing matches.
            List<DMNBase> list = LoadEntityFKList(fkName, dmn);
            if (list.Count > 0) return list[0];
            return null;
        }

        /// <summary>
        /// Builds a throwaway entity of dmnType that carries only the key value, then reuses the
        /// property-based overload, which reads the value back and queries dmnType's own table. The
        /// property lookup ignores case, and a missing property returns null without any query.
        /// </summary>
        public static DMNBase LoadEntityFK(string fkName, object fkValue, System.Type dmnType)
        {
            DMNBase dmn = dmnType.Assembly.CreateInstance(dmnType.FullName) as DMNBase;
            PropertyInfo pkPi = dmnType.GetProperty(fkName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
            if (pkPi != null)
            {
                pkPi.SetValue(dmn, fkValue, null);
                return LoadEntityFK(fkName, dmn);
            }
            return null;
        }

        /// <summary>
        /// Returns only the listed columns of rows where fkName equals the quoted value. addWhere
        /// is appended after the condition as it stands, so it must be empty or begin with a
        /// connective, for example " and State = '1'"; tableName is used without brackets.
        /// </summary>
        public static DataTable LoadFKListFields(string tableName, string fkName, string fkValue, string fields, string addWhere)
        {
            string fkSQL = @"select {3} from {0} where {1} = '{2}' {4} ";
            string strSql = string.Format(fkSQL, tableName, fkName, SqlQuote(fkValue), fields, addWhere);
            DataSet ds = cmd.ExecuteQuery(config, strSql);
            DataTable dt = DataSetFirstTable(ds);
            return dt;
        }

        /// <summary>
        /// Delegates with an empty extra condition, so the query is a plain equality on fkName.
        /// </summary>
        public static DataTable LoadEntityFKList(string tableName, string fkName, string fkValue)
        {
            return LoadEntityFKList(tableName, fkName, fkValue, "");
        }

        public static DataTable LoadEntityFKList(string tableName, string fkName, string fkValue, string addWhere)
        {
            // Has the same shape as LoadFKListFields but selects every column; fkName and addWhere
            // go into the text unescaped, and only the value passes through SqlQuote.
            string fkSQL = @"select * from {0} where {1} = '{2}' {3}";
            string strSql = string.Format(fkSQL, tableName, fkName, SqlQuote(fkValue), addWhere);
            DataSet ds = cmd.ExecuteQuery(config, strSql);
            DataTable dt = DataSetFirstTable(ds);
            return dt;
        }

        /// <summary>
        /// 复制实体对象的属性值到其他实体对象的属性中。注意：必须有相同的属性名类和属性类型的属性存在，才复制。
        /// </summary>
        /// <param name="dmnSrc"></param>
        /// <param name="dmnDest"></param>
        public static void CopyEntityValues(DMNBase dmnSrc, DMNBase dmnDest)
        {
            // Matching is by property name, ignoring case, and requires identical property types,
            // so an int source does not copy into a long? destination. IdFieldName is skipped so
            // the destination keeps its own key column name, while Id itself is copied.
            Type typeSrc = dmnSrc.GetType();
            Type typeDest = dmnDest.GetType();
            foreach (PropertyInfo pi in typeSrc.GetProperties())
            {
                if (pi.Name.Equals("IdFieldName")) continue;
                PropertyInfo piDest = typeDest.GetProperty(pi.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                if (piDest != null && pi.PropertyType == piDest.PropertyType)
                {
                    piDest.SetValue(dmnDest, pi.GetValue(dmnSrc, null), null);
                }
            }
        }

        /// <summary>
        /// 将列表DataTable转换成DMN的列列表对象
        /// </summary>
        /// <param name="data">DataTable对象</param>
        /// <param name="dmnType">对应的Dmn实体类</param>
        /// <returns>DMN的列列表对象</returns>
        public static List<DMNBase> DataTable2DMNList(DataTable data, Type dmnType)
        {
            List<DMNBase> list = new List<DMNBase>();
            // A null table, or one without rows, gives an empty list rather than null, so callers
            // can iterate the result directly.
            if (data == null || data.Rows.Count <= 0) return list;
            //统一处理 数据初始化
            DataRows2DMNList(data.Rows, dmnType, list);
            return list;
        }

        /// <summary>
        /// Shared worker for the two public list converters: each row becomes a new dmnType
        /// instance filled by SetColumnData2DMN and is appended to the caller's list in row order.
        /// </summary>
        private static void DataRows2DMNList(IEnumerable rows, Type dmnType, List<DMNBase> list)
        {
            if (rows != null)
            {
                PropertyInfo[] pis = null;
                foreach (DataRow row in rows)
                {
                    // The property array is fetched on the first row and reused for the rest, so
                    // an empty enumeration does no reflection at all.
                    if (pis == null) pis = dmnType.GetProperties();
                    DMNBase dmn = dmnType.Assembly.CreateInstance(dmnType.FullName) as DMNBase;
                    foreach (PropertyInfo pi in pis)
                    {
                        SetColumnData2DMN(pi, ref dmn, row);
                    }
                    list.Add(dmn);
                }
            }
        }

        /// <summary>
        /// 将DataRow行转换为DMN对象
        /// </summary>
        /// <param name="row">一行DataRow</param>
        /// <param name="dmnType">DMN类型</param>
        /// <returns>DMN对象</returns>
        public static DMNBase DataRow2DMN(DataRow row, Type dmnType)
        {
            // A null row gives null. Otherwise every public property with a same-named column is
            // set from that row, and the other properties keep their constructor defaults.
            if (row != null)
            {
                PropertyInfo[] pis = dmnType.GetProperties();
                DMNBase dmn = dmnType.Assembly.CreateInstance(dmnType.FullName) as DMNBase;
                foreach (PropertyInfo pi in pis)
                {
                    SetColumnData2DMN(pi, ref dmn, row);
                }
                return dmn;
            }
            return null;
        }

        /// <summary>
        /// 将列表DataRow的集合转换成DMN的列列表对象
        /// </summary>
        /// <param name="rows">DataRow对象的集合</param>
        /// <param name="dmnType">对应的Dmn实体类</param>
        /// <returns>DMN的列列表对象</returns>
        public static List<DMNBase> DataRows2DMNList(DataRow[] rows, Type dmnType)
        {
            List<DMNBase> list = new List<DMNBase>();
            // A null or empty array gives an empty list, mirroring DataTable2DMNList.
            if (rows == null || rows.Length <= 0) return list;
            //统一处理 数据初始化
            DataRows2DMNList(rows, dmnType, list);
            return list;
        }

        /// <summary>
        /// 加载DMN关系的列表数据对象。传入唯一相关Id,属性名，返回唯一的DMN集合
        /// </summary>
        /// <param name="dmn">传入的DMN对象</param>
        /// <param name="fkName">关系的属性名称</param>
        /// <returns></returns>
        public static List<DMNBase> LoadEntityFKList(string fkName, DMNBase dmn)
        {
            List<DMNBase> list = new List<DMNBase>();
            // A null entity gives an empty list. The property named fkName must exist on the
            // entity's type; otherwise pkPi is null and GetValue throws a NullReferenceException.
            if (dmn == null) return list;
            Type type = dmn.GetType();
            PropertyInfo pkPi = type.GetProperty(fkName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
            object pkValue = pkPi.GetValue(dmn, null);
            // The query runs against the entity's own type, so this finds rows of the same table
            // that share the property's value, not rows of another table.
            return LoadEntityFKList(fkName, pkValue, type);
        }

        /// <summary>
        /// 加载DMN关系的列表数据对象。传入唯一相关Id，关系名称，返回唯一的DMN集合
        /// </summary>
        /// <param name="fkName">关系的属性名称</param>
        /// <param name="fkValue">关系的值</param>
        /// <param name="dmnType">DMN类型</param>
        /// <returns></returns>
        public static List<DMNBase> LoadEntityFKList(string fkName, object fkValue, Type dmnType)
        {
            // fkName is used directly as the column name, so it must match the column as well as
            // the property. A null fkValue becomes an empty string literal through SqlQuote, so it
            // matches empty values, not NULL columns.
            List<DMNBase> list = new List<DMNBase>();
            Commands cmd = new Commands(config);
            string tableName = GetTableName(dmnType);
            string cmdText = string.Format("select * from {0} where {1} = '{2}'",
                tableName, fkName, SqlQuote(fkValue));
            DataSet ds = cmd.ExecuteQuery(config, cmdText);
            DataTable dt = DataSetFirstTable(ds);
            // Each row gets a fresh instance, and GetProperties is called again for every row; an
            // empty or missing table yields an empty list.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    DMNBase dmn = dmnType.Assembly.CreateInstance(dmnType.FullName) as DMNBase;
                    foreach (PropertyInfo pi in dmnType.GetProperties())
                    {
                        SetColumnData2DMN(pi, ref dmn, row);
                    }
                    list.Add(dmn);
                }
            }
            return list;
        }

        /// <summary>
        /// Copies one column of one row into one property. The IdFieldName property is never
        /// written, a property without a same-named column is left alone, and a database NULL sets
        /// the property to null.
        /// </summary>
        private static void SetColumnData2DMN(PropertyInfo pi, ref DMNBase dmn, DataRow row)
        {
            if (pi.Name.Equals("IdFieldName")) return;
            if (!row.Table.Columns.Contains(pi.Name)) return;
            if (row.IsNull(row.Table.Columns[pi.Name]))
            {
                pi.SetValue(dmn, null, null);
            }
            else
            {
                object value = row[pi.Name];
                // A date whose day part formats as year one's first day, which is what
                // DateTime.MinValue gives, is replaced by the fixed value parsed below, whatever
                // its time part was.
                if (value.GetType() == typeof(DateTime))
                {
                    //日期类型的特设
                    if (((DateTime)value).ToString("yyyy-MM-dd").Equals("0001-01-01"))
                    {
                        value = DateTime.Parse("1900-01-01 00:00:01");
                    }
                }
                // The column's runtime type must be assignable to the property, or SetValue throws
                // an ArgumentException; no conversion is attempted, so an int column cannot fill a
                // string property.
                pi.SetValue(dmn, value, null);
            }
        }

        /// <summary>
        /// 加载DMN关系的列表数据对象。传入唯一相关Id,属性名,排序顺序，返回唯一的DMN集合
        /// </summary>
        /// <param name="dmn">传入的DMN对象</param>
        /// <param name="fkName">关系的属性名称</param>
        /// <returns></returns>
        public static List<DMNBase> LoadEntityFKList(string fkName, DMNBase dmn, string sort)
        {
            // There is no null check here, so a null entity throws a NullReferenceException at
            // GetType; the value of the fkName property is read and passed on together with the
            // sort text.
            Type type = dmn.GetType();
            PropertyInfo pkPi = type.GetProperty(fkName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
            object pkValue = pkPi.GetValue(dmn, null);
            return LoadEntityFKList(fkName, pkValue, type, sort);
        }

        /// <summary>
        /// 加载DMN关系的列表数据对象。传入唯一相关Id，属性名，关系对象类型,排序顺序，返回唯一的DMN集合
        /// </summary>
        /// <param name="fkName">关系的属性名称</param>
        /// <param name="fkValue">关系的值</param>
        /// <param name="dmnType">DMN类型</param>
        /// <param name="sort">排序语句</param>
        /// <returns></returns>
        public static List<DMNBase> LoadEntityFKList(string fkName, object fkValue, Type dmnType, string sort)
        {
            // Works like the unsorted overload, except that sort is appended after order by as it
            // stands, for example "CreateTime desc" or several comma-separated columns.
            List<DMNBase> list = new List<DMNBase>();
            Commands cmd = new Commands(config);
            string tableName = GetTableName(dmnType);
            string cmdText = string.Format("select * from {0} where {1} = '{2}' order by {3} ",
                tableName, fkName, SqlQuote(fkValue), sort);
            DataSet ds = cmd.ExecuteQuery(config, cmdText);
            DataTable dt = DataSetFirstTable(ds);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    DMNBase dmn = dmnType.Assembly.CreateInstance(dmnType.FullName) as DMNBase;
                    foreach (PropertyInfo pi in dmnType.GetProperties())
                    {
                        SetColumnData2DMN(pi, ref dmn, row);
                    }
                    list.Add(dmn);
                }
            }
            return list;
        }

        /// <summary>
        /// 保存唯一DMN实体对象
        /// </summary>
        /// <param name="dmn">实体对象类型</param>
        public static int AddEntity(DMNBase dmn)
        {
            // Runs one parameterized insert built by GetAddEntitySQL and returns what
            // ExecuteNonQuery reports; the Id value is written into the IdFieldName column like
            // any other property.
            Commands cmd = new Commands(config);
            StringBuilder cmdText = new StringBuilder();
            List<Pair> pairs = new List<Pair>();
            GetAddEntitySQL(dmn, cmdText, pairs);
            return cmd.ExecuteNonQuery(config, cmdText.ToString(), CommandType.Text, pairs.ToArray());
        }

        /// <summary>
        /// ignoreList names the properties to leave out, written as pipe-delimited names such as
        /// "|Remark|CreateTime|". Naming the key column there also drops the Id, for keys the
        /// database fills itself.
        /// </summary>
        public static int AddEntity(DMNBase dmn, string ignoreList)
        {
            Commands cmd = new Commands(config);
            StringBuilder cmdText = new StringBuilder();
            List<Pair> pairs = new List<Pair>();
            GetAddEntitySQL(dmn, cmdText, pairs, ignoreList);
            return cmd.ExecuteNonQuery(config, cmdText.ToString(), CommandType.Text, pairs.ToArray());
        }

        public static string GetID()
        {
            // Returns a new GUID in its default hyphenated 36-character form, usable as an Id
            // before AddEntity.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 加载DMN的实例对象。可以根据自己或检举编号来加载
        /// </summary>
        /// <param name="dmn">传入含有唯一Id或检举编号的DMN对象</param>
        /// <returns>DMN对象（传入类型）</returns>
        public static DMNBase LoadGcxx(DMNBase dmn)
        {
            // Works like LoadEntity, but the same quoted value is compared with both the key
            // column and the Jdzch column, so either one finds the row. If the two match different
            // rows, only the first returned row is copied. The table name is not bracketed here.
            Commands cmd = new Commands(config);
            string tableName = dmn.GetType().Name;
            if (tableName.Length > 3 && tableName.Substring(0, 3) == "DMN")
            {
                tableName = tableName.Substring(3);
            }

            Type type = dmn.GetType();
            string cmdText = string.Format("select * from {0} where {2} = '{1}' or Jdzch = '{1}' ",
                tableName, SqlQuote(dmn.Id), dmn.IdFieldName);
            DataSet ds = cmd.ExecuteQuery(config, cmdText);
            DataTable dt = DataSetFirstTable(ds);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (PropertyInfo pi in type.GetProperties())
                {
                    SetColumnData2DMN(pi, ref dmn, dt.Rows[0]);
                }
                return dmn;
            }
            return null;
        }

        /// <summary>
        /// 根据外键ID获取我方的监理单位项目负责人编号
        /// </summary>
        /// <param name="key">安监机构的Id</param>
        /// <returns></returns>
        public static string ExecuteScalarJdzch(string key)
        {
            // Reads the Jdzch column of the aj_aqjdsb row whose Id is key; errors come back as an
            // empty string from the one-argument ExecuteScalarStr.
            return ExecuteScalarStr("aj_aqjdsb", "Jdzch", "Id", key);
        }
            
        /// <summary>
        /// 根据外键ID查找总监的姓名
        /// </summary>
        /// <param name="key">监理机构的用户编号</param>
        /// <returns></returns>
        public static string ExecuteScalarZjy(string key)
        {
            // Calls the database scalar function dbo.fun_getGcZjy with the escaped key as a string
            // literal; whatever it returns is passed through as text, and any failure becomes an
            // empty string.
            return ExecuteScalarStr(string.Format("select dbo.fun_getGcZjy('{0}') ", SqlQuote(key)));
        }

        /// <summary>
        /// 根据用户IDKEY查找工程记监督员编号，如果不是工程的技术证书则返回'无'
        /// </summary>
        /// <param name="key">安监机构的用户登录账号KEY值</param>
        /// <returns>工程技术员证书编号</returns>
        public static string ExecuteScalarJdry(string key)
        {
            // Follows the same pattern as ExecuteScalarZjy, using dbo.fun_getGcJdry.
            return ExecuteScalarStr(string.Format("select dbo.fun_getGcJdry('{0}') ", SqlQuote(key)));
        }

        /// <summary>
        /// 根据用户IDKEY查找工程记监督员编号，如果不是工程的技术证书则返回'无'
        /// </summary>
        /// <param name="userName">登录的用户编号</param>
        /// <param name="key">安监机构的用户登录账号KEY值</param>
        /// <returns>工程技术员证书编号</returns>
        public static string ExecuteScalarJdry(string userName, string key)
        {
            // The user name is tried first. Only when that lookup returns null or empty, which
            // includes a failed query, is the key tried, and its result is returned as it is.
            string jdyJdzh = ExecuteScalarStr(string.Format("select dbo.fun_getGcJdry('{0}') ", SqlQuote(userName)));
            if (string.IsNullOrEmpty(jdyJdzh))
            {
                jdyJdzh = ExecuteScalarStr(string.Format("select dbo.fun_getGcJdry('{0}') ", SqlQuote(key)));
            }
            return jdyJdzh;
        }

        /// <summary>
        /// 根据用户IDKEY查找工程HTGCID，如果不是工程会返回''
        /// </summary>
        /// <param name="key">安监机构的用户登录账号KEY值</param>
        /// <returns>工程的唯一Id</returns>
        public static string ExecuteScalarGcId(string key)
        {
            // Wraps dbo.fun_getGcId the same way; callers cannot tell a failure from an empty
            // result, since errors also become an empty string.
            return ExecuteScalarStr(string.Format("select dbo.fun_getGcId('{0}')", SqlQuote(key)));
        }

        public static string ExecuteScalarXxjd(string id)
        {
            // Reads Gcxxjd from the aj_rcjcjl row whose Id is id, through the four-argument
            // ExecuteScalarStr.
            return ExecuteScalarStr("aj_rcjcjl", "Gcxxjd", "Id", id);
        }

        //得到DMN的实体类名
        private static string GetTableName(DMNBase dmn)
        {
            // Brackets the name only when the DMN prefix was stripped, so DMNaj_gc becomes [aj_gc]
            // while a class named Organ is used as Organ, unbracketed.
            string name = dmn.GetType().Name;
            if (name.Length > 3 && name.Substring(0, 3) == "DMN")
            {
                name = string.Format("[{0}]", name.Substring(3));
            }
            return name;
        }

        /// <summary>
        /// Type-based twin of the entity overload, used where only the type is known, such as in
        /// the foreign key list loaders.
        /// </summary>
        private static string GetTableName(Type dmnType)
        {
            string name = dmnType.Name;
            if (name.Length > 3 && name.Substring(0, 3) == "DMN")
            {
                name = string.Format("[{0}]", name.Substring(3));
            }
            return name;
        }

        private static string SqlQuote(object value)
        {
            // Escapes a value for a single-quoted SQL literal by doubling quotes, so it's becomes
            // it''s. Null becomes an empty string, and other objects use their ToString, so
            // numbers and dates follow the current culture's formatting.
            if (value == null) return "";
            return value.ToString().Replace("'", "''");
        }

        private static bool IsExpression(object objValue)
        {
            // Decides whether a property value is written into SQL as it is rather than as a
            // parameter. Only strings qualify, and the whole string must look like a call: an
            // optional dbo. prefix, a name made of letters and underscores, then parentheses
            // holding only letters, digits, CJK characters, commas, underscores, hyphens and
            // braces. So "getdate()" matches, while "getdate() " with a trailing space, or "abc"
            // without parentheses, is parameterized.
            if (objValue == null) return false;
            if (objValue.GetType() == typeof(string))
            {
                Regex re = new Regex(@"^(dbo.)?[a-zA-Z_]+\([-,_{}0-9a-zA-Z一-龥]*\)$");
                return re.IsMatch(objValue.ToString());
            }
            return false;
        }

        private static void GetAddEntitySQL(DMNBase dmn, StringBuilder cmdText, List<Pair> pairs)
        {
            // Builds the column list and the value list side by side so their positions match,
            // then wraps them as insert into table (columns) values (values).
            string tableName = GetTableName(dmn);
            cmdText.AppendLine(string.Format("insert into {0} ", tableName));
            int index = 0;
            Type type = dmn.GetType();
            string sqlField = "";
            string sqlValue = "";
            foreach (PropertyInfo pi in type.GetProperties())
            {
                // IdFieldName is skipped as it is not a column. Next, a property named State in
                // any case is skipped when its value is null or empty; because the value is read
                // with as string, a State property that is not a string is skipped every time.
                if (pi.Name.Equals("IdFieldName")) continue;
                //状态为空的话，跳过该字段不保存。
                if (pi.Name.ToLower() == "state" && string.IsNullOrEmpty(pi.GetValue(dmn, null) as string)) continue;
                // The Id property is written under the IdFieldName column; every other property
                // uses its own name as the column name.
                sqlField += "," + (pi.Name.Equals("Id") ? dmn.IdFieldName : pi.Name);
                object valueObj = pi.GetValue(dmn, null);
                // Expression strings are inlined unescaped and take no parameter. Other values get
                // a placeholder @Name_index, and index advances only for parameters. For example,
                // with properties Id, Name and CreateTime = "getdate()" in that order and key
                // column GcId, the columns are GcId,Name,CreateTime and the values are
                // @Id_0,@Name_1,getdate().
                if (IsExpression(valueObj))
                {
                    sqlValue += "," + string.Format("{0}", valueObj);
                }
                else
                {
                    sqlValue += "," + string.Format("@{0}_{1}", pi.Name, index);
                    pairs.Add(new Pair(string.Format("@{0}_{1}", pi.Name, index++), valueObj));
                }
            }
            cmdText.AppendLine("(");
            // Substring(1) drops the leading comma; if no property was included, the lists are
            // empty and Substring(1) throws an ArgumentOutOfRangeException.
            cmdText.AppendLine(sqlField.Substring(1));
            cmdText.AppendLine(")");
            cmdText.AppendLine("values");
            cmdText.AppendLine("(");
            cmdText.AppendLine(sqlValue.Substring(1));
            cmdText.AppendLine(")");
        }

        private static bool IsIgnoreProperty(string propertyName, string ignoreList)
        {
            // Matches the name wrapped in pipes, ignoring case, so the list must start and end
            // with a pipe: "|Remark|" ignores Remark, but "Remark" alone or "Remark|Memo" does not
            // match Remark. A null list throws.
            return ignoreList.IndexOf("|" + propertyName + "|", StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        private static void GetAddEntitySQL(DMNBase dmn, StringBuilder cmdText, List<Pair> pairs, string ignoreList)
        {
            string tableName = GetTableName(dmn);
            cmdText.AppendLine(string.Format("insert into {0} ", tableName));
            int index = 0;
            Type type = dmn.GetType();
            string sqlField = "";
            string sqlValue = "";
            // When the key column itself is listed, for example IdFieldName "AutoId" with
            // "|AutoId|", the Id property is left out of the insert entirely.
            bool isIgnoreId = IsIgnoreProperty(dmn.IdFieldName, ignoreList);
            foreach (PropertyInfo pi in type.GetProperties())
            {
                if (pi.Name.Equals("Id") && isIgnoreId) continue;
                if (pi.Name.Equals("IdFieldName")) continue;
                if (IsIgnoreProperty(pi.Name, ignoreList)) continue;
                //状态为空的话，跳过该字段不保存。
                if (pi.Name.ToLower() == "state" && string.IsNullOrEmpty(pi.GetValue(dmn, null) as string)) continue;
                // These two checks search the column list built so far for the name between
                // commas, so that a column is not listed again, for instance when a class has both
                // Id and a property named after IdFieldName.
                if (sqlField.IndexOf("," + pi.Name + ",", StringComparison.CurrentCultureIgnoreCase) > -1) continue;
                if (pi.Name.Equals("Id") && sqlField.IndexOf("," + dmn.IdFieldName + ",", StringComparison.CurrentCultureIgnoreCase) > -1) continue;
                sqlField += "," + (pi.Name.Equals("Id") ? dmn.IdFieldName : pi.Name);
                object valueObj = pi.GetValue(dmn, null);
                if (IsExpression(valueObj))
                {
                    sqlValue += "," + string.Format("{0}", valueObj);
                }
                else
                {
                    sqlValue += "," + string.Format("@{0}_{1}", pi.Name, index);
                    pairs.Add(new Pair(string.Format("@{0}_{1}", pi.Name, index++), valueObj));
                }
            }
            cmdText.AppendLine("(");
            cmdText.AppendLine(sqlField.Substring(1));
            cmdText.AppendLine(")");
            cmdText.AppendLine("values");
            cmdText.AppendLine("(");
            cmdText.AppendLine(sqlValue.Substring(1));
            cmdText.AppendLine(")");
        }

        private static void GetUpdateEntitySQL(DMNBase dmn, StringBuilder cmdText, List<Pair> pairs)
        {
            string tableName = GetTableName(dmn);
            // Every included property, Id too, goes into the set list, so the key column is
            // rewritten with its own value; the row to change is chosen by the where clause built
            // from the current Id as a quoted literal.
            cmdText.AppendLine(string.Format("update {0} ", tableName));
            int index = 0;
            Type type = dmn.GetType();
            string sql = "";
            foreach (PropertyInfo pi in type.GetProperties())
            {
                if (pi.Name.Equals("IdFieldName")) continue;
                // Skips a property whose name already appears as ",Name =" in the set text, which
                // keeps a second assignment to the same column out of the statement.
                if (sql.IndexOf("," + pi.Name + " =", StringComparison.CurrentCultureIgnoreCase) > -1) continue;
                //状态为空的话，跳过该字段不保存。
                if (pi.Name.ToLower() == "state" && string.IsNullOrEmpty(pi.GetValue(dmn, null) as string)) continue;
                object valueObj = pi.GetValue(dmn, null);
                if (IsExpression(valueObj))
                {
                    // Expression values are inlined as Name = value. Other values become Name =
                    // @Name_index; for Id the left side is the IdFieldName column while the
                    // parameter keeps the Id name, for example GcId = @Id_0.
                    sql += "," + string.Format("{0} = {1}", pi.Name, valueObj);
                }
                else
                {
                    if (pi.Name.Equals("Id"))
                    {
                        sql += "," + string.Format("{2} = @{0}_{1}", pi.Name, index, dmn.IdFieldName);
                    }
                    else
                    {
                        sql += "," + string.Format("{0} = @{0}_{1}", pi.Name, index);
                    }
                    pairs.Add(new Pair(string.Format("@{0}_{1}", pi.Name, index++), valueObj));
                }
            }
            cmdText.AppendLine("set ");
            cmdText.AppendLine(sql.Substring(1));
            // The where clause uses the Id value escaped by SqlQuote, not a parameter, so an
            // entity whose Id is null updates rows whose key equals an empty string.
            cmdText.AppendLine(string.Format("where {1} = '{0}'", SqlQuote(dmn.Id), dmn.IdFieldName));
        }

        private static void GetUpdateEntitySQL(DMNBase dmn, StringBuilder cmdText, List<Pair> pairs, string ignoreList)
        {
            string tableName = GetTableName(dmn);
            cmdText.AppendLine(string.Format("update {0} ", tableName));
            int index = 0;
            Type type = dmn.GetType();
            string sql = "";
            bool isIgnoreId = IsIgnoreProperty(dmn.IdFieldName, ignoreList);
            foreach (PropertyInfo pi in type.GetProperties())
            {
                if (pi.Name.Equals("IdFieldName")) continue;
                // A property literally named after the key column is skipped, so only the Id
                // property assigns that column.
                if (!pi.Name.Equals("Id") && pi.Name.Equals(dmn.IdFieldName)) continue;
                if (IsIgnoreProperty(pi.Name, ignoreList)) continue;
                //状态为空的话，跳过该字段不保存。
                if (pi.Name.ToLower() == "state" && string.IsNullOrEmpty(pi.GetValue(dmn, null) as string)) continue;
                object valueObj = pi.GetValue(dmn, null);
                if (IsExpression(valueObj))
                {
                    sql += "," + string.Format("{0} = {1}", pi.Name, valueObj);
                }
                else
                {
                    if (pi.Name.Equals("Id"))
                    {
                        // With the key column in ignoreList the Id assignment is dropped, while
                        // the where clause below still selects the row by Id.
                        if (isIgnoreId) continue;
                        sql += "," + string.Format("{2} = @{0}_{1}", pi.Name, index, dmn.IdFieldName);
                    }
                    else
                    {
                        sql += "," + string.Format("{0} = @{0}_{1}", pi.Name, index);
                    }
                    pairs.Add(new Pair(string.Format("@{0}_{1}", pi.Name, index++), valueObj));
                }
            }
            cmdText.AppendLine("set ");
            cmdText.AppendLine(sql.Substring(1));
            cmdText.AppendLine(string.Format("where {1} = '{0}'", SqlQuote(dmn.Id), dmn.IdFieldName));
        }
        /// <summary>
        /// 构造查找语句
        /// </summary>
        /// <param name="tableName">表名或视图名</param>
        /// <param name="list">查找列列表</param>
        /// <returns></returns>
        public static string GetSQLText(string tableName, List<FindEntity> list)
        {
            StringBuilder cmdText = new StringBuilder();
            // The where 1 = 1 lets every condition line start with its relation word, so the list
            // can be empty or begin with any entry without special casing.
            cmdText.AppendLine(string.Format("select * from {0} where 1 = 1 ", tableName));
            int index = 0;
            foreach (FindEntity fe in list)
            {
                // Each line holds the relation, start bracket, column, action, placeholder and end
                // bracket, with the relation and action text from FindEntityTool.ToString.
                // Placeholders are @Name_index by list position, so the first entry named GcName
                // gets @GcName_0. Values are not placed here; FindEntitys2Pairs must be built from
                // the same list in the same order so that its names line up.
                cmdText.AppendLine(string.Format("{3} {4}{0} {1} @{0}_{2}{5} ", 
                    fe.Name, FindEntityTool.ToString(fe.Action), index++, FindEntityTool.ToString(fe.Relation), fe.StartBracket, fe.EndBracket));
            }
            return cmdText.ToString();
        }
        /// <summary>
        /// 构造查找语句（可以选择要显示的列）
        /// </summary>
        /// <param name="tableName">表名或视图名</param>
        /// <param name="fields">查找列名，为逗号分隔如:"Amount,Discount"</param>
        /// <param name="list">查找列列表</param>
        /// <returns></returns>
        public static string GetSQLText(string tableName,string fields, List<FindEntity> list)
        {
            StringBuilder cmdText = new StringBuilder();
            // A null or empty field list selects every column; otherwise the text is used as
            // given, for example "Amount,Discount".
            if (string.IsNullOrEmpty(fields)) fields = "*";
            cmdText.AppendLine(string.Format("select {1} from {0} where 1 = 1 ", tableName, fields));
            int index = 0;
            foreach (FindEntity fe in list)
            {
                cmdText.AppendLine(string.Format("{3} {4}{0} {1} @{0}_{2}{5} ",
                    fe.Name, FindEntityTool.ToString(fe.Action), index++, FindEntityTool.ToString(fe.Relation), fe.StartBracket, fe.EndBracket));
            }
            return cmdText.ToString();
        }

        /// <summary>
        /// 更新值的唯一DMN实体对象
        /// </summary>
        /// <param name="dmn">实体对象类型</param>
        public static int UpdateEntity(DMNBase dmn)
        {
            // Runs the update from GetUpdateEntitySQL; when no row has the Id, the statement
            // changes nothing, and the result is whatever ExecuteNonQuery returns for it.
            Commands cmd = new Commands(config);
            StringBuilder cmdText = new StringBuilder();
            List<Pair> pairs = new List<Pair>();
            GetUpdateEntitySQL(dmn, cmdText, pairs);
            return cmd.ExecuteNonQuery(config, cmdText.ToString(), CommandType.Text, pairs.ToArray());
        }

        /// <summary>
        /// Same as the plain overload, but honours the pipe-delimited ignoreList described at
        /// IsIgnoreProperty.
        /// </summary>
        public static int UpdateEntity(DMNBase dmn, string ignoreList)
        {
            Commands cmd = new Commands(config);
            StringBuilder cmdText = new StringBuilder();
            List<Pair> pairs = new List<Pair>();
            GetUpdateEntitySQL(dmn, cmdText, pairs, ignoreList);
            return cmd.ExecuteNonQuery(config, cmdText.ToString(), CommandType.Text, pairs.ToArray());
        }

        /// <summary>
        /// 保存或者更新唯一实体对象
        /// </summary>
        /// <param name="dmn">DMN实体类型对象</param>
        public static int SaveOrUpdate(DMNBase dmn)
        {
            // Existence is checked with a separate count query before choosing update or insert,
            // so the check and the write run as independent statements.
            if (ExistsEntity(dmn))
            {
                return UpdateEntity(dmn);
            }
            return AddEntity(dmn);
        }

        private static string[] StringBuilderList2StringArray(List<StringBuilder> list)
        {
          string[] sqlList = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                sqlList[i] = list[i].ToString();
            }
            return sqlList;
        }
        /// <summary>
        /// 批量的保存或更新实体对象
        /// </summary>
        /// <param name="dmnList">DMN实体的列列表</param>
        public static int SaveOrUpdate(List<DMNBase> dmnList)
        {
            // Chooses insert or update for each entity up front with ExistsEntity, one query each.
            // It then sends every statement, with its own parameter array, to TransactionCommit in
            // one call, so index i of sqlList pairs with index i of pairsListArray.
            int result = 0;
            //构造SQL命令
            List<StringBuilder> cmdTextList = new List<StringBuilder>();
            List<List<Pair>> pairsList = new List<List<Pair>>();
            foreach (DMNBase dmn in dmnList)
            {
                StringBuilder sql = new StringBuilder();
                List<Pair> pairs = new List<Pair>();
                if (ExistsEntity(dmn))
                {
                    GetUpdateEntitySQL(dmn, sql, pairs);
                }
                else
                {
                    GetAddEntitySQL(dmn, sql, pairs);
                }
                cmdTextList.Add(sql);
                pairsList.Add(pairs);
            }
            //执行事务
            try
            {
                // Both arrays are filled in the same loop so each statement stays beside its
                // parameters; any exception from the commit propagates to the caller.
                string[] sqlList = new string[cmdTextList.Count];
                Pair[][] pairsListArray = new Pair[cmdTextList.Count][];

                for (int i = 0; i < cmdTextList.Count; i++)
                {
                    pairsListArray[i] = pairsList[i].ToArray();
                    sqlList[i] = cmdTextList[i].ToString();
                }
                result = cmd.TransactionCommit(config, sqlList, pairsListArray);
            }
            catch
            {
                result = -1;
                throw;
            }
            return result;
        }

        /// <summary>
        /// 批量的保存或更新实体对象
        /// </summary>
        /// <param name="dmnList">DMN实体的列列表</param>
        public static int SaveOrUpdateNonTran(List<DMNBase> dmnList, List<string> sqlList, string ignoreList)
        {
            // Each raw statement in sqlList runs first, one call at a time, before the entities
            // are examined, so the existence checks below see their effects.
            foreach (string sql in sqlList)
            {
                cmd.ExecuteNonQuery(config, sql);
            }
            int result = 0;
            //构造SQL命令
            List<StringBuilder> cmdTextList = new List<StringBuilder>();
            List<List<Pair>> pairsList = new List<List<Pair>>();
            foreach (DMNBase dmn in dmnList)
            {
                StringBuilder sql = new StringBuilder();
                List<Pair> pairs = new List<Pair>();
                if (ExistsEntity(dmn))
                {
                    GetUpdateEntitySQL(dmn, sql, pairs, ignoreList);
                }
                else
                {
                    GetAddEntitySQL(dmn, sql, pairs, ignoreList);
                }
                cmdTextList.Add(sql);
                pairsList.Add(pairs);
            }
            // Statements run one by one with no transaction in this method, and result sums their
            // counts; if one fails, the exception propagates after the earlier statements have
            // already been sent.
            try
            {
                for (int i = 0; i < cmdTextList.Count; i++)
                {
                    StringBuilder sql = cmdTextList[i];
                    List<Pair> pairs = pairsList[i];
                    result += cmd.ExecuteNonQuery(config, sql.ToString(), CommandType.Text, pairs.ToArray());
                }
            }
            catch
            {
                result = -1;
                throw;
            }
            return result;
        }

        /// <summary>
        /// 检查实体对象的Id是否在数据库中。
        /// </summary>
        /// <param name="dmn">DMN的实体对象</param>
        /// <returns>true存在/false不存在</returns>
        public static bool ExistsEntity(DMNBase dmn)
        {
            Commands cmd = new Commands(config);
            string tableName = GetTableName(dmn);
            // Counts rows whose key column equals the escaped Id; any count above zero means
            // present, so duplicate keys also count as existing.
            string cmdText = string.Format("select Count(*) from {0} where {2} = '{1}'",
                tableName, SqlQuote(dmn.Id), dmn.IdFieldName);
            return cmd.ExecuteScalarInt(config, cmdText, CommandType.Text) > 0;
        }

        /// <summary>
        /// 删除唯一的DMN对象
        /// </summary>
        /// <param name="dmn">含有唯一Id的DMN对象</param>
        /// <returns>改变记录数</returns>
        public static int DelEntity(DMNBase dmn)
        {
            Commands cmd = new Commands(config);
            string tableName = GetTableName(dmn);
            // Deletes every row whose key column equals the escaped Id, and returns whatever
            // ExecuteNonQuery returns.
            string cmdText = string.Format("delete from {0} where {2} = '{1}'",
                tableName, SqlQuote(dmn.Id), dmn.IdFieldName);
            return cmd.ExecuteNonQuery(config, cmdText);
        }

        /// <summary>
        /// 将查询类转换为键值对
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static Pair[] FindEntitys2Pairs(List<FindEntity> list)
        {
            List<Pair> pairs = new List<Pair>();
            int index = 0;
            foreach (FindEntity fe in list)
            {
                // Names are Name_index, without the @ used in GetSQLText's placeholders; there is
                // one pair per entry, in list order, each carrying fe.Value.
                pairs.Add(new Pair(string.Format("{0}_{1}", fe.Name, index++), fe.Value));
            }
            return pairs.ToArray();
        }

        /// <summary>
        /// 判断数据体是否为空
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static bool DataSetIsNullOrEmpty(DataSet ds)
        {
            // A null DataSet, or one with no tables, counts as empty; a table with zero rows does
            // not.
            return (ds == null || ds.Tables.Count == 0);
        }

        /// <summary>
        /// 返回第一个表
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static DataTable DataSetFirstTable(DataSet ds)
        {
            // Gives null for an empty DataSet, so callers test one value instead of two.
            if (DataSetIsNullOrEmpty(ds)) return null;
            return ds.Tables[0];
        }

        /// <summary>
        /// 执行表全表命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        public static DataTable ExecuteTable(string tableName)
        {
            // tableName goes in as given, so it can also be a view or a bracketed name.
            return ExecuteQuery(string.Format("select * from {0} ", tableName));
        }
        /// <summary>
        /// 执行表全表命令
        /// </summary>
        /// <param name="selFields">可选择的字段 用逗号分隔</param>
        /// <param name="tableName">表名</param>
        /// <returns>对应的DataTable表对象</returns>
        public static DataTable ExecuteTable(string selFields, string tableName)
        {
            return ExecuteQuery(string.Format("select {1} from {0} ", tableName, selFields));
        }
        /// <summary>
        /// 执行表的查询命令
        /// </summary>
        /// <param name="selFields">可选择的字段 用逗号分隔</param>
        /// <param name="tableName">表名</param>
        /// <param name="addwhere">追加的where语句</param>
        /// <returns>对应的DataTable表对象</returns>
        public static DataTable ExecuteTable(string selFields, string tableName, string addwhere)
        {
            // addwhere follows the table name directly, so it must carry its own where keyword,
            // for example "where State = '1'", unlike the foreign key loaders, whose addWhere
            // begins with and.
            return ExecuteQuery(string.Format("select {1} from {0} {2} ", tableName, selFields, addwhere));
        }
        /// <summary>
        /// 执行表的查询命令
        /// </summary>
        /// <param name="selFields">可选择的字段 用逗号分隔</param>
        /// <param name="tableName">表名</param>
        /// <param name="addwhere">追加的where语句</param>
        /// <param name="sort">排序语句</param>
        /// <returns>对应的DataTable表对象</returns>
        public static DataTable ExecuteTable(string selFields, string tableName, string addwhere, string sort)
        {
            // sort is placed after order by as given, for example "Id desc".
            return ExecuteQuery(string.Format("select {1} from {0} {2} order by {3} ", tableName, selFields, addwhere, sort));
        }
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="cmdText"></param>
        /// <returns></returns>
        public static DataTable ExecuteQuery(string cmdText)
        {
            // Uses the shared cmd and returns only the first table, or null if the DataSet has
            // none.
            DataSet ds = cmd.ExecuteQuery(config, cmdText);
            return DataSetFirstTable(ds);
        }

        /// <summary>
        /// 执行带参数的SQL语句
        /// </summary>
        /// <param name="cmdText"></param>
        /// <returns></returns>
        public static DataTable ExecuteQuery(string cmdText, Pair[] pairs)
        {
            // Parameterized form: pairs are passed unchanged to the shared command, for example
            // those from FindEntitys2Pairs used with GetSQLText.
            DataSet ds = cmd.ExecuteQuery(config, cmdText, pairs);
            return DataSetFirstTable(ds);
        }

        /// <summary>
        /// 执行SQL语句返回一个string类型，出错返回''
        /// </summary>
        /// <param name="cmdText">SQL语句</param>
        /// <returns>返回一个String对象</returns>
        public static string ExecuteScalarStr(string cmdText)
        {
            // Every failure, including bad SQL text or a lost connection, is swallowed and
            // returned as an empty string.
            try {
                return cmd.ExecuteScalarStr(config, cmdText, CommandType.Text);
            }catch{
                return "";
            }
        }

        /// <summary>
        /// 执行SQL语句，返回int类型
        /// </summary>
        /// <param name="cmdText">SQL语句</param>
        /// <returns>返回一个int对象</returns>
        public static int ExecuteScalarInt(string cmdText)
        {
            // Unlike the string form, errors are not caught here.
            return cmd.ExecuteScalarInt(config, cmdText, CommandType.Text);
        }

        /// <summary>
        /// 根据唯一的Id查询是否存在，如果存在，返回大于0的整数，否则为0，出错返回-1
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">查找字段</param>
        /// <param name="fieldValue">查找Id</param>
        /// <returns>int 整数</returns>
        public static int ExecuteScalarInt(string tableName, string fieldName, string fieldValue)
        {
            try
            {
                // Any error, including one from the query, becomes -1, so 0 means no match and -1
                // means failure.
                string cmdText = string.Format("select count(*) from {0} where {1} = '{2}' ",
                    tableName, fieldName, SqlQuote(fieldValue));
                return ExecuteScalarInt(cmdText);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="cmdText"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText)
        {
            int result = 0;
            // Null or empty text returns -1 without touching the database.
            if (cmdText == null || cmdText.Length == 0) return -1;
            try
            {
                result = cmd.ExecuteNonQuery(config, cmdText);
            }
            catch
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// 执行带参数的SQL语句
        /// </summary>
        /// <param name="cmdText"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText, params Pair[] pairs)
        {
            int result = 0;
            if (cmdText == null || cmdText.Length == 0) return -1;
            try
            {
                result = cmd.ExecuteNonQuery(config, cmdText, CommandType.Text, pairs);
            }
            catch
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// 执行SQL语句列表
        /// </summary>
        /// <param name="sqlList"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(List<string> sqlList)
        {
            int result = 0;
            // A null or empty list returns -1; otherwise all statements go to TransactionCommit
            // together, and its result is returned.
            if (sqlList == null || sqlList.Count == 0) return -1;
            try
            {
                result = cmd.TransactionCommit(config, sqlList.ToArray());
            }
            catch
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// 执行返回唯一值的SQL语句。此函数提供了最简单的语句结构参见下句：'select fieldName from aj_organ where Id = '{0}' '.
        /// 成功返回string类型，如果出错返回null。
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="selFieldName">要返回的字段</param>
        /// <param name="fieldName">查找字段</param>
        /// <param name="fieldValue">查找字段查找值</param>
        /// <returns>string类型</returns>
        public static string ExecuteScalarStr(string tableName, string selFieldName, string fieldName, string fieldValue)
        {
            try
            {
                // Errors are already turned into an empty string by the one-argument overload, so
                // a failing query returns "" here, and the null below is reached only if
                // formatting itself throws.
                return ExecuteScalarStr(string.Format("select {1} from {0} where {2} = '{3}' ",
                    tableName, selFieldName, fieldName, SqlQuote(fieldValue)));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// One instance, shared by all uploads, supplies the two-digit suffix of each generated
        /// file name.
        /// </summary>
        private static Random rd = new Random();

        /// <summary>
        /// 上传一个文件
        /// </summary>
        /// <param name="filePath">上传的文件路径</param>
        /// <param name="sKeyName">类型关键词检索，用以实现汇总</param>
        /// <returns></returns>
        public static string UploadFile(string filePath, string sKeyName)
        {
            // The wait form is shown first, and every exit path below ends it, including the error
            // paths.
            EvnoLix.Common.Forms.FormWait.StartWait();

            // The server name is the local time to the second as 14 digits, then a number from 10
            // to 98 (Next excludes its upper bound), then the source extension, so a .png file
            // becomes 16 digits followed by .png.
            string FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + rd.Next(10, 99).ToString();
            string FileType = System.IO.Path.GetExtension(filePath);

            string NewFileName = FileName + FileType;
            if (!System.IO.File.Exists(filePath))
            {
                EvnoLix.Common.Forms.FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning("文件未找到。");
                return string.Empty;
            }

            System.IO.FileStream fileStr = new System.IO.FileStream(filePath, System.IO.FileMode.Open);
            // 512000 bytes is 500 times 1024, the 500K named in the message; larger files are
            // closed and rejected before any reading.
            if (fileStr.Length > 512000)
            {
                fileStr.Close();
                EvnoLix.Common.Forms.FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning("文件必须小于500K。");
                return string.Empty;
            }

            try
            {
                // The whole file is read into one array sized to its length and sent in a single
                // web service call, whose address comes from the BRLUpFile setting.
                byte[] imageByte = new byte[fileStr.Length];
                fileStr.Read(imageByte, 0, imageByte.Length);

                ZTBLib.WSUpFile.WSUpFile ws = new ZTBLib.WSUpFile.WSUpFile();
                ws.Url = System.Configuration.ConfigurationManager.AppSettings["BRLUpFile"].ToString();
                bool result = ws.upFile(imageByte, NewFileName, sKeyName);
                fileStr.Close();

                EvnoLix.Common.Forms.FormWait.EndWait();

                // Success returns the generated server name for the caller to store; a false reply
                // shows a warning and returns an empty string.
                if (result)
                {
                    return NewFileName;
                }
                else
                {
                    UCGUIHelper.MessageToUserWarning("上传失败。");
                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user as a warning instead of being thrown, and control
                // falls through to the final return of an empty string.
                fileStr.Close();
                EvnoLix.Common.Forms.FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning(e.Message);
            }
            EvnoLix.Common.Forms.FormWait.EndWait();
            return string.Empty;
        }

        /// <summary>
        /// 批量的上传文件操作
        /// </summary>
        /// <param name="files">文件集合，每行字符串为一个上传文件</param>
        /// <returns>成功的文件集合，每行字符串为一个服务器存储文件</returns>
        public static System.Collections.ArrayList UploadFiles(System.Collections.ArrayList files, string sKeyName)
        {

            System.Collections.ArrayList result = new System.Collections.ArrayList();
            
            // Failed uploads are dropped rather than recorded, so the result can be shorter than
            // files and its positions need not match the inputs.
            for (int i = 0; i < files.Count; i++)
            {
                string fileName = UploadFile(files[i].ToString(),sKeyName);
                if (fileName != string.Empty)
                {
                    result.Add(fileName);
                }
            }
            return result;
        }

        public static void PreviewSgZgdWeb(string zgid)
        {
            // Builds the preview page address with zgid as its id query value and shows it in
            // FormWeb; zgid is inserted without encoding.
            string url = string.Format(@"http://supervision.example/zgtzs/viewZgl_win.aspx?id={0}", zgid);
            EvnoLix.Common.Forms.FormWeb.ShowUrl(url);
        }

        public static void PreviewJlZgdWeb(string zgid)
        {
            // Same as PreviewSgZgdWeb, for the other preview page.
            string url = string.Format(@"http://supervision.example/zgtzs/viewjltb_win.aspx?id={0}", zgid);
            EvnoLix.Common.Forms.FormWeb.ShowUrl(url);
        }

        /// <summary>
        /// 执行进程
        /// </summary>
        /// <param name="exe">可执行程序名</param>
        /// <param name="sUrl">路径参数</param>
        public static void GoToUrl(string exe, string sUrl)
        {
            // ".exe" is appended to exe, so pass a bare name such as viewer; sUrl is passed as the
            // whole argument string, and the process is started without waiting for it.
            System.Diagnostics.Process.Start(exe + ".exe", sUrl);
        }
    }
}
