/*
 * Holds one record of five strings on top of DMNUserBase, and only the inherited Id decides its
 * identity. The constructor sets every field to an empty string, and the properties store and
 * return values with no checks. Both Equals overloads and GetHashCode read Id and nothing else, so
 * records that differ only in Ajbh, Tpbt or Tplj still compare equal and hash alike.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    /// <summary>
    /// Marks the type for the runtime's field-based serializers, so the private fields declared
    /// below are written with an instance.
    /// </summary>
    [Serializable]
    public class DMNAJ_AQSCKB_Images : DMNUserBase, IEquatable<DMNAJ_AQSCKB_Images>
    {
        private string _ajbh;
        private string _zgid;
        private string _tpbt;
        private string _tplj;
        private string _state;

        #region Constructors

        public DMNAJ_AQSCKB_Images() 
        {
            // A fresh instance returns "" from every string property. The setters do no null
            // check, so null can still be stored later.
            _ajbh = string.Empty;
            _zgid = string.Empty;
            _tpbt = string.Empty;
            _tplj = string.Empty;
            _state = string.Empty;
        }

        #endregion

        #region Public Properties

        virtual public string Ajbh
        {
            get { return _ajbh; }
            set { _ajbh = value;}
        }
        virtual public string Zgid
        {
            get { return _zgid; }
            set { _zgid = value;}
        }
        virtual public string Tpbt
        {
            get { return _tpbt; }
            set { _tpbt = value;}
        }
        virtual public string Tplj
        {
            get { return _tplj; }
            set { _tplj = value;}
        }
        /// <summary>
        /// Overrides a State inherited through DMNUserBase, so code holding a base-typed reference
        /// reads and writes this _state.
        /// </summary>
        override public string State
        {
            get { return _state; }
            set { _state = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAJ_AQSCKB_Imagess.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // The runtime types must match exactly, so a subclass instance never equals this one
            // here, even when the Ids agree.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAJ_AQSCKB_Images castObj = (DMNAJ_AQSCKB_Images) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // 27 ^ 57 is 34, so the result is 34 XOR the Id hash, and equal Ids give equal hashes,
            // as Equals requires.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[AJ_AQSCKB_Images] Members

        /// <summary>
        /// Test for equality of two DMNAJ_AQSCKB_Imagess.
        /// </summary>
        /// <param name="other">a DMNAJ_AQSCKB_Images instance to test for Equals.</param>
        public virtual bool Equals(DMNAJ_AQSCKB_Images other) 
        {
            if (other == this) 
            {
                return true;
            }
            // This overload has no runtime-type check, so a subclass instance with the same Id
            // yields true here, where the object overload gives false.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
