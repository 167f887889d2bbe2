// Stand-in for the maker's updater (LanriTix), whose update server is not here: a plain form that
// shows the version and the program and caption it was given, and closes on its button.
using System.Windows.Forms;

namespace LanriTix
{
    public class frmUpdate : Form
    {
        public frmUpdate(string version, string param)
        {
            Text = "Update " + version;
            Label info = new Label();
            info.Dock = DockStyle.Fill;
            info.Text = version + "\r\n" + param;
            Button close = new Button();
            close.Dock = DockStyle.Bottom;
            close.Text = "OK";
            close.DialogResult = DialogResult.OK;
            Controls.Add(info);
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}
