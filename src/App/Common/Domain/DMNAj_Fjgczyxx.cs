/*
 * Holds nine string values as a DMNBase record with no State override of its own, and only the
 * inherited Id defines its identity. The constructor sets every field to an empty string, and the
 * properties store and return values unchanged. Equals and GetHashCode ignore all nine values, so
 * two records with identical Jzgd, Jksd and the rest but different Ids are unequal.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    /// <summary>
    /// Marks the type for the runtime's field-based serializers, so the nine private fields
    /// declared below travel with a serialized instance.
    /// </summary>
    [Serializable]
    public class DMNAj_Fjgczyxx : DMNBase, IEquatable<DMNAj_Fjgczyxx>
    {
        /// <summary>
        /// Ajid is stored like the other eight fields and takes no part in Equals or GetHashCode;
        /// only the inherited Id does.
        /// </summary>
        private string _ajid;
        private string _jzgd;
        private string _jksd;
        private string _jgdzbw;
        private string _mbzcgd;
        private string _mbzckd;
        private string _gbh;
        private string _ljmcc;
        private string _nsyqzsb;

        #region Constructors

        public DMNAj_Fjgczyxx() 
        {
            // Because every field starts at "", a new record never returns null from a getter
            // until a caller assigns null.
            _ajid = string.Empty;
            _jzgd = string.Empty;
            _jksd = string.Empty;
            _jgdzbw = string.Empty;
            _mbzcgd = string.Empty;
            _mbzckd = string.Empty;
            _gbh = string.Empty;
            _ljmcc = string.Empty;
            _nsyqzsb = string.Empty;
        }

        #endregion

        #region Public Properties

        virtual public string Ajid
        {
            get { return _ajid; }
            set { _ajid = value;}
        }
        virtual public string Jzgd
        {
            get { return _jzgd; }
            set { _jzgd = value;}
        }
        virtual public string Jksd
        {
            get { return _jksd; }
            set { _jksd = value;}
        }
        virtual public string Jgdzbw
        {
            get { return _jgdzbw; }
            set { _jgdzbw = value;}
        }
        virtual public string Mbzcgd
        {
            get { return _mbzcgd; }
            set { _mbzcgd = value;}
        }
        virtual public string Mbzckd
        {
            get { return _mbzckd; }
            set { _mbzckd = value;}
        }
        virtual public string Gbh
        {
            get { return _gbh; }
            set { _gbh = value;}
        }
        virtual public string Ljmcc
        {
            get { return _ljmcc; }
            set { _ljmcc = value;}
        }
        virtual public string Nsyqzsb
        {
            get { return _nsyqzsb; }
            set { _nsyqzsb = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_Fjgczyxxs.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // Testing obj for null before calling GetType avoids a call on null. The exact-type
            // test then rejects subclasses, even with a matching Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_Fjgczyxx castObj = (DMNAj_Fjgczyxx) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // Folds to 34 ^ Id.GetHashCode(), because 27 ^ 57 equals 34. The constant changes the
            // hash values but not which records collide.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_Fjgczyxx] Members

        /// <summary>
        /// Test for equality of two DMNAj_Fjgczyxxs.
        /// </summary>
        /// <param name="other">a DMNAj_Fjgczyxx instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_Fjgczyxx other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Returns true for any non-null other whose Id matches, with no runtime-type check, so
            // it can return true where the object overload returns false.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
