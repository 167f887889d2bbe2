/*
 * Shows a web page in a modal, centered dialog whose only control is a WebBrowser filling the
 * client area. ShowUrl builds a new form on each call, loads the URL and disposes the form once
 * the user closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix.Common.Forms
{
	public class FormWeb : System.Windows.Forms.Form
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.WebBrowser webBrowser1;

		public FormWeb()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(834, 644);
            this.webBrowser1.TabIndex = 0;
            // 
            // FormWeb
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(834, 644);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormWeb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "整改单预览";
            this.ResumeLayout(false);

		}
		#endregion
        static   FormWeb frmWeb;

        public  static  void ShowUrl(string url)
        {
            frmWeb = new FormWeb();
            // UriKind.Absolute makes a relative or malformed string throw before the dialog opens.
            frmWeb.webBrowser1.Url = new System.Uri(url, System.UriKind.Absolute);
            frmWeb.WindowState = FormWindowState.Maximized;
            // ShowDialog blocks until the user closes the window; Dispose then releases the form
            // and its browser.
            frmWeb.ShowDialog();
            frmWeb.Dispose();
        }
	}
}
