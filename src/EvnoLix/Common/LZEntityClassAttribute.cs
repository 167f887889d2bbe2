/*
 * Attribute carrying a mapped table name, a key column name and a flag, set only through its three
 * constructors and read through getter-only properties. With no AttributeUsage declared, it may be
 * applied to any target, once per target, and is inherited.
 */
using System;

namespace EvnoLix.Common
{
    /// <summary>
    /// 一般出现在数据实体类，用于映射数据库表名
    /// </summary>
    public class LZEntityClassAttribute : Attribute
    {
        private string _tableName = "";
        /// <summary>
        /// Constructors that omit these leave "Id" and false.
        /// </summary>
        private string _idFieldName = "Id";
        private bool _idIsFormula = false;

        public LZEntityClassAttribute(string mapName)
        {
            this._tableName = mapName;
        }

        public LZEntityClassAttribute(string mapName, string idFieldName)
        {
            this._tableName = mapName;
            this._idFieldName = idFieldName;
        }

        public LZEntityClassAttribute(string mapName ,string idFieldName,bool idIsFormula)
        {
            this._tableName = mapName;
            this._idFieldName = idFieldName;
            this._idIsFormula = idIsFormula;
        }

        public string MapName
        {
            get { return _tableName;}
        }

        public string IdFieldName
        {
            get { return _idFieldName; }
        }

        public bool IdIsFormula
        {
            get { return _idIsFormula; }
        }
    }
}
