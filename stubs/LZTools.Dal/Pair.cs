// Stand-in for the maker's data-access library (LZTools.Dal): a named value for a SQL parameter.
namespace LZTools.Dal
{
    public class Pair
    {
        private string _name;
        private object _value;

        public Pair(string name, object value)
        {
            _name = name;
            _value = value;
        }

        public string Name
        {
            get { return _name; }
        }

        public object Value
        {
            get { return _value; }
        }
    }
}
