// Stand-in for the maker's control library (MelreNo.Forms.Common): a UCDataItem around a ComboBox,
// whose Text and Value follow the selected item.
using System.Windows.Forms;

namespace MelreNo.Forms.Common
{
    public class UCDataComboBox : UCDataItem
    {
        private ComboBox comboBox = new ComboBox();

        public UCDataComboBox()
        {
            comboBox.Dock = DockStyle.Fill;
            comboBox.BindingContext = new BindingContext();
            Controls.Add(comboBox);
        }

        public ComboBox ComboBox
        {
            get { return comboBox; }
        }

        public object DataSource
        {
            get { return comboBox.DataSource; }
            set { comboBox.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return comboBox.DisplayMember; }
            set { comboBox.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return comboBox.ValueMember; }
            set { comboBox.ValueMember = value; }
        }

        public override string Text
        {
            get { return comboBox.Text; }
            set { comboBox.Text = value; }
        }

        public override object Value
        {
            get { return comboBox.SelectedValue; }
            set { comboBox.SelectedValue = value; }
        }
    }
}
