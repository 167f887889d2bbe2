/*
 * Holds a scheduled task's name, program, command text, SQL text and description as a serializable
 * DMNBase entity. Each property reads or writes its field directly. Nothing in this class runs,
 * parses or checks the command or the SQL. Equality and hashing use only the inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类ScheduledTask。
	/// </summary>
    [Serializable]
    public class ScheduledTask : DMNBase, IEquatable<ScheduledTask>
    {
        #region 定义变量
        /// <summary>
        /// Five string fields, all starting empty.
        /// </summary>
        private string _rwmc;
        private string _rwCxj;
        private string _command;
        /// <summary>
        /// The SQL is kept as plain text; executing it, and deciding which text is valid, happens
        /// elsewhere.
        /// </summary>
        private string _rwSQL;
        private string _rwsm;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ScheduledTask()
        {
            _rwmc = string.Empty;
            _rwCxj = string.Empty;
            _command = string.Empty;
            _rwSQL = string.Empty;
            _rwsm = string.Empty;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   任务名称
        /// </summary>
        public virtual string TaskName
        {
            get { return _rwmc; }
            set { _rwmc = value; }
        }
        /// <summary>
        ///说明:   任务程序
        /// </summary>
        public virtual string TaskProgram
        {
            get { return _rwCxj; }
            set { _rwCxj = value; }
        }
        /// <summary>
        ///说明:   command
        /// </summary>
        public virtual string Command
        {
            // Command is stored exactly as set, with no trimming or validation.
            get { return _command; }
            set { _command = value; }
        }
        /// <summary>
        ///说明:   任务SQL
        /// </summary>
        public virtual string RwSQL
        {
            get { return _rwSQL; }
            set { _rwSQL = value; }
        }
        /// <summary>
        ///说明:   任务说明
        /// </summary>
        public virtual string TaskDescription
        {
            get { return _rwsm; }
            set { _rwsm = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Null and other exact runtime types return false.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			ScheduledTask castObj = (ScheduledTask)obj; 
			// Two tasks with the same TaskName but different Ids are not equal.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The hash is 34 XOR Id's hash.
			int hash = 57; 
			hash = 27 ^ hash ^ Id.GetHashCode();
			return hash;
		}
        #endregion

        #region 接口的方法
        /// <summary>
        /// 指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public virtual bool Equals(ScheduledTask other)
		{
			// No type check here, so a derived task with an equal Id counts as equal.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
