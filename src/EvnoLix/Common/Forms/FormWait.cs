/*
 * Shows a small modeless wait box through one static instance, so callers never hold the form
 * themselves. StartWait replaces any open box, UpdateWaitPos swaps the text label for a progress
 * bar and moves it, and EndWait closes and disposes the box. Both update calls do nothing while no
 * box is open.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix.Common.Forms
{
	public class FormWait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progressBar1;
		/// <summary>
		/// The single shared instance; it is null whenever no wait box is open.
		/// </summary>
		private static FormWait frmwait =null;

		private System.ComponentModel.Container components = null;

		public FormWait()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label1.Location = new System.Drawing.Point(112, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "正在处理中，请稍候...";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(16, 36);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(344, 23);
			this.progressBar1.TabIndex = 1;
			this.progressBar1.Value = 20;
			this.progressBar1.Visible = false;
			// 
			// FormWait
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(394, 104);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWait";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "正在处理...";
			this.Load += new System.EventHandler(this.frmWait_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        public void UpdateProgressPos(int AMax, int AMin, int AValue)
        {
            // Values outside [AMin, AMax] are ignored: for example, AMin 0, AMax 100 and AValue
            // 150 leave the form unchanged. If AMin exceeds AMax, no value passes.
            if (AValue < AMin || AValue > AMax) return;
            label1.Visible = false;
            progressBar1.Visible = true;
            progressBar1.Maximum = AMax;
            progressBar1.Minimum = AMin;
            progressBar1.Value = AValue;
        }

        private void frmWait_Load(object sender, EventArgs e)
		{
			label1.Update();
		}

        public static void StartWait()
		{
			// A box still shown by an earlier StartWait is closed first.
			EndWait();
			frmwait=new FormWait();
			frmwait.Show();
			frmwait.Update();
            System.Threading.Thread.Sleep(200);
		}

        public static void EndWait()
		{
			if (frmwait==null) return;
			frmwait.Close();
			frmwait.Dispose();
			frmwait=null;
		}

        public static void UpdateWaitPos(int AMax, int AMin, int AValue)
        {
            if (frmwait == null) return;
            frmwait.UpdateProgressPos(AMax, AMin, AValue);
        }
	}
}
