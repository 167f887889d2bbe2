// Stand-in for the maker's control library (MelreNo.Forms.Common): a UCDataItem that shows its Text
// as a link and raises its click to the owner.
using System.Windows.Forms;

namespace MelreNo.Forms.Common
{
    public class UCDataItemLink : UCDataItem
    {
        private LinkLabel link = new LinkLabel();

        public UCDataItemLink()
        {
            link.Dock = DockStyle.Fill;
            link.LinkClicked += delegate { OnClick(System.EventArgs.Empty); };
            Controls.Add(link);
        }

        public override string Text
        {
            get { return link.Text; }
            set { link.Text = value; }
        }
    }
}
