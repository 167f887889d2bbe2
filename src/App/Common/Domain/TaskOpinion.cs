/*
 * Holds comment text tied to a case: project name, region, four separate comment fields and an
 * equipment type, plus a state and a creation time. All strings start empty, and the time is
 * stamped when the object is built. Identity is only the DMNBase Id, which both Equals overloads
 * match and GetHashCode hashes.
 */
using System;
namespace App.Common.Domain
{
    /// <summary>
    /// AJ_RWYJ ビジネス・クラスです.
    /// </summary>
    [Serializable]
    public class TaskOpinion : DMNBase, IEquatable<TaskOpinion>
    {
        private string _ajbh;
        private string _gcmc;
        private string _szdq;
        private string _yzjy;
        private string _yfjy;
        private string _zjy;
        private string _fjy;
        private string _sblx;
        private string _state;
        /// <summary>
        /// Exposed through the CreateDate property. Set to local time at construction.
        /// </summary>
        private DateTime _createTime;
        public TaskOpinion()
        {
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _szdq = string.Empty;
            _yzjy = string.Empty;
            _yfjy = string.Empty;
            _zjy = string.Empty;
            _fjy = string.Empty;
            _sblx = string.Empty;
            _state = string.Empty;
            _createTime = System.DateTime.Now;
        }
        public virtual string CaseNo
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }

        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }

        public virtual string Region
        {
            get { return _szdq; }
            set { _szdq = value; }
        }

        /// <summary>
        /// The four comment properties are independent strings; setting one never touches the
        /// others.
        /// </summary>
        public virtual string ApprovedComments
        {
            get { return _yzjy; }
            set { _yzjy = value; }
        }

        public virtual string PendingComments
        {
            get { return _yfjy; }
            set { _yfjy = value; }
        }

        public virtual string MainComments
        {
            get { return _zjy; }
            set { _zjy = value; }
        }

        public virtual string SecondaryComments
        {
            get { return _fjy; }
            set { _fjy = value; }
        }

        public virtual string EquipmentType
        {
            get { return _sblx; }
            set { _sblx = value; }
        }

        /// <summary>
        /// Overrides DMNBase's State. The value is not checked.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public virtual DateTime CreateDate
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// Returns true for the same reference. Otherwise it requires the exact same runtime type
        /// and an equal Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            var other = (TaskOpinion)obj;
            return other != null && Id == other.Id;
        }

        /// <summary>
        /// Gives 34 XOR the Id hash, since 27 ^ 57 is 34.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                result = 27 ^ result ^ Id.GetHashCode();

                return result;
            }
        }

        /// <summary>
        /// Returns false for null. It checks no type and compares only Id.
        /// </summary>
        public virtual bool Equals(TaskOpinion other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            return other != null && Id == other.Id;
        }
    }
}
