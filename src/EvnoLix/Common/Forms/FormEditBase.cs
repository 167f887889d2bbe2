/*
 * Base dialog for edit forms that lays out a bottom-docked panel with Save and Cancel buttons and
 * leaves the real work to overrides. Save clears Message and then calls the virtual SaveData,
 * which is empty here; Cancel calls DoClose, which closes the form. ShowMessage shows Message with
 * an icon picked from DialogResult, gated by AutoShowMessage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix.Common.Forms
{
    public class FormEditBase : System.Windows.Forms.Form
	{
		#region 窗体标准方法
		protected System.Windows.Forms.Panel pnlBottom;
		protected System.Windows.Forms.Button btnSave;
		protected System.Windows.Forms.Button btnCancel;

		public FormEditBase()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The buttons keep the default top-left anchor at fixed x positions: Cancel spans 598 to
		/// 666 of the 671-pixel width, so widening the form leaves both buttons in place rather
		/// than at the right edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnSave);
			this.pnlBottom.Controls.Add(this.btnCancel);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 372);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(671, 44);
			this.pnlBottom.TabIndex = 23;
			// 
			// btnSave
			// 
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Location = new System.Drawing.Point(526, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(68, 34);
			this.btnSave.TabIndex = 18;
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(598, 6);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(68, 34);
			this.btnCancel.TabIndex = 19;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FormEditBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 416);
			this.Controls.Add(this.pnlBottom);
			this.Name = "FormEditBase";
			this.Text = "FormEditBase";
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region 成员变量
		private bool _autoShowMessage = true;
		private string _message = string.Empty;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 属性				
		#region 窗体上的控件
		/// <summary>
		/// 提示消息内容
		/// </summary>
		protected string Message
		{
			get
			{
				return _message;
			}

			set
			{
				_message = value;
			}
		}
        #endregion
        #endregion

        #region 窗体动作
        /// <summary>
        /// 保存数据动作
        /// </summary>
        public virtual void SaveData()
        { }

        /// <summary>
        /// 关闭窗体动作
        /// </summary>
        public virtual void DoClose()
        {
            this.Close();
        }
		#endregion

		#region 扩展属性
		/// <summary>
		/// 属性：操作后是否自动显示提示信息
		/// </summary>
		[Description("操作后自动显示消息"), 
		Browsable(true),Category("Behavior")]
		public bool AutoShowMessage
		{
			get
			{
				return _autoShowMessage;
			}
			set
			{
				_autoShowMessage = value;
			}
		}
		#endregion

		/// <summary>
		/// 自动显示提示信息
		/// </summary>
		public virtual void ShowMessage()
		{
			ShowMessage(true);
		}

		public virtual void ShowMessage(bool checkAuto)
		{
			if(!checkAuto || AutoShowMessage)
			{
				string mess = "信息";
				MessageBoxIcon icon = new MessageBoxIcon();
				// Only OK gets the information icon; Cancel, None and any other result show the
				// stop icon, so call this once DialogResult is settled.
				switch (this.DialogResult)
				{
					case DialogResult.OK:
						icon = MessageBoxIcon.Asterisk;
						break;
					default:
						icon = MessageBoxIcon.Stop;
						break;
				}
				MessageBox.Show(this.Message, mess, MessageBoxButtons.OK, icon);
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            this.DoClose();
		}

		/// <summary>
		/// Button.OnClick assigns DialogResult.OK to the form before raising Click, so SaveData
		/// runs with the form already marked OK. On a modal form, an override that fails must set
		/// DialogResult to None, or the form closes after this handler.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Clearing first keeps a previous save's text from showing again when SaveData sets no
			// new message.
			this.Message = "";
            this.SaveData();
		}
    }
}
