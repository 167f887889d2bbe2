/*
 * Holds a DMNBase record of three strings and an integer Sort, and only the inherited Id
 * identifies it. The constructor empties the strings and sets Sort to 0. The properties do no
 * checking, and equality and hashing read Id alone.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_szdqzjy : DMNBase, IEquatable<DMNAj_szdqzjy>
    {
        private string _dqid;
        private string _szdq;
        private string _zjy;
        /// <summary>
        /// Sort is an int, so it is never null and starts at 0. No range check applies, so negative
        /// values are stored as given.
        /// </summary>
        private int _sort;

        #region Constructors

        public DMNAj_szdqzjy() 
        {
            _dqid = string.Empty;
            _szdq = string.Empty;
            _zjy = string.Empty;

            _sort = 0;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Dqid is an ordinary stored string. It takes no part in Equals or GetHashCode, which
        /// compare the inherited Id.
        /// </summary>
        virtual public string Dqid
        {
            get { return _dqid; }
            set { _dqid = value;}
        }
        virtual public string Szdq
        {
            get { return _szdq; }
            set { _szdq = value;}
        }
        virtual public string Zjy
        {
            get { return _zjy; }
            set { _zjy = value;}
        }
        virtual public int Sort
        {
            get { return _sort; }
            set { _sort = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_szdqzjys.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // The exact GetType match rejects subclass instances, even with equal Ids.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_szdqzjy castObj = (DMNAj_szdqzjy) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // 27 ^ 57 is 34, so the result is 34 ^ Id.GetHashCode().
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_szdqzjy] Members

        /// <summary>
        /// Test for equality of two DMNAj_szdqzjys.
        /// </summary>
        /// <param name="other">a DMNAj_szdqzjy instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_szdqzjy other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Compares Id only and skips the runtime-type check made by the object overload.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
