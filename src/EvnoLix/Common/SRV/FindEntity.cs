/*
 * One search condition: a field name, a value, a comparison action defaulting to Like, a relation
 * (And or Or) defaulting to And, and optional opening and closing bracket text. The constructors
 * differ only in which of these they set; anything not passed keeps its default. When the action
 * is Like, Value returns the stored text wrapped in % on both sides. Equality and hashing cover
 * name, value, action and relation but ignore the brackets.
 */
using System;
using System.Xml.Serialization;

namespace EvnoLix.Common.SRV
{
	[Serializable]
    public class FindEntity : IEquatable<FindEntity>
    {
        private string _name="";
        private string _value="";
        private FindEntityAction _action = FindEntityAction.Like;
        private FindRelation _findRelation = FindRelation.And;
        private string _startBracket = "";
        private string _endBracket = "";
        
        public FindEntity(string pname, string pvalue)
        {
            _name = pname;
            _value = pvalue;
        }

        public FindEntity(string pname, string pvalue,string startBracket,string endBracket)
        {
            _name = pname;
            _value = pvalue;
            _startBracket = startBracket;
            _endBracket = endBracket;
        }

        public FindEntity(string pname, string pvalue, FindEntityAction act)
        {
            _name = pname;
            _value = pvalue;
            _action = act;
        }
       
        public FindEntity(string pname, string pvalue, FindEntityAction act,string startBracket,string endBracket)
        {
            _name = pname;
            _value = pvalue;
            _action = act;
            _startBracket = startBracket;
            _endBracket = endBracket;
        }

        public FindEntity(string pname, string pvalue, FindEntityAction act, FindRelation relation)
        {
            _name = pname;
            _value = pvalue;
            _action = act;
            _findRelation = relation;
        }

        public FindEntity(string pname, string pvalue, FindEntityAction act, FindRelation relation,string startBracket,string endBracket)
        {
            _name = pname;
            _value = pvalue;
            _action = act;
            _findRelation = relation;
            _startBracket = startBracket;
            _endBracket = endBracket;
        }

        public string StartBracket
        {
            get { return _startBracket; }
            set { _startBracket = value; }
        }
        public string EndBracket
        {
            get { return _endBracket; }
            set { _endBracket = value; }
        }

        public FindRelation Relation
        {
            get { return _findRelation; }
            set { _findRelation = value; }
        }

       #region IEquatable<FindEntity> 成员

        /// <summary>
        /// Compares Value, the wrapped form, rather than the raw field. This stays consistent
        /// because Action is compared too, so two Like entries match exactly when their raw values
        /// match. Entries differing only in brackets are equal.
        /// </summary>
        public virtual bool Equals(FindEntity obj)
        {
            if (obj == null)
                return false;

            return this.Name == obj.Name && this.Value == obj.Value && this.Relation == obj.Relation && this.Action == obj.Action;
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (this == obj)
                return true;
            if (obj == null || obj.GetType() != this.GetType())
                return false;
            // After the exact-type check the cast cannot yield null, so this defers wholly to the
            // typed overload.
            return Equals(obj as FindEntity);
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // + binds tighter than ^, so this is 34 XOR the sum of four hashes, and the sum wraps
            // on overflow in the default unchecked context. It uses the raw _value, which still
            // gives the same hash for entries that Equals treats as equal.
            hash = 27 ^ hash ^ _name.GetHashCode() + _value.GetHashCode() + _action.GetHashCode() + _findRelation.GetHashCode();
            return hash;
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                }
            }
        }

        public string Value
        {
            get
            {
                if (Action == FindEntityAction.Like)
                {
                    // Example: with Action Like and a stored value of abc, this returns %abc%. Any
                    // other action returns abc unchanged.
                    return string.Format("%{0}%", _value);
                }
                else
                    return _value;
            }
            set
            {
                if (_value != value)
                {
                    _value = value;
                }
            }
        }

        public FindEntityAction Action
        {
            get { return _action; }
            set
            {
                if (_action != value)
                {
                    _action = value;
                }
            }
        }

    }
}
