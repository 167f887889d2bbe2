// Stand-in for the maker's control library (MelreNo.Forms.Common): a data-entry control with a Text
// and a Value.
using System.ComponentModel;
using System.Windows.Forms;

namespace MelreNo.Forms.Common
{
    public class UCDataItem : UserControl
    {
        private object _value;

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public virtual object Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
