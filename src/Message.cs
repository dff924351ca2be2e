/*
 * Builds a fixed dialog, centred on its parent, that asks the user to select a camera point in an
 * image; OK and Cancel close it with the matching DialogResult.
 */
using System.Windows.Forms;

namespace RW_Camera_Cab_Position
{
	public class Message : Form
	{
		private System.ComponentModel.IContainer components = null;

		private Label LblMsg;

		private Button BtnCancel;

		private Button BtnOk;

		private GroupBox Linea;

		private ToolTip toolTip1;

		private Label Lblmetres;

		public Message()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposing the container also releases the tooltip, which was created inside it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message));
			this.LblMsg = new Label();
			this.Linea = new GroupBox();
			this.BtnCancel = new Button();
			this.BtnOk = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.Lblmetres = new Label();
			this.SuspendLayout();
			this.LblMsg.AutoSize = true;
			this.LblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.LblMsg.Location = new System.Drawing.Point(16, 15);
			this.LblMsg.Name = "LblMsg";
			this.LblMsg.Size = new System.Drawing.Size(254, 13);
			this.LblMsg.TabIndex = 0;
			this.LblMsg.Text = "Please, select camera point (x,y) into image";
			this.Linea.BackColor = System.Drawing.SystemColors.ControlDark;
			this.Linea.Location = new System.Drawing.Point(16, 36);
			this.Linea.Name = "Linea";
			this.Linea.Size = new System.Drawing.Size(257, 3);
			this.Linea.TabIndex = 22;
			this.Linea.TabStop = false;
			this.BtnCancel.DialogResult = DialogResult.Cancel;
			this.BtnCancel.Image = RW_Camera_Cab_Position.Properties.Resources.Icona_02;
			this.BtnCancel.Location = new System.Drawing.Point(166, 48);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(46, 27);
			this.BtnCancel.TabIndex = 1;
			this.toolTip1.SetToolTip(this.BtnCancel, " Exit procedure ");
			this.BtnCancel.UseVisualStyleBackColor = true;
			this.BtnOk.DialogResult = DialogResult.OK;
			this.BtnOk.Image = RW_Camera_Cab_Position.Properties.Resources.Icona_01;
			this.BtnOk.Location = new System.Drawing.Point(224, 48);
			this.BtnOk.Name = "BtnOk";
			this.BtnOk.Size = new System.Drawing.Size(46, 27);
			this.BtnOk.TabIndex = 0;
			this.toolTip1.SetToolTip(this.BtnOk, " Select point ");
			this.BtnOk.UseVisualStyleBackColor = true;
			this.Lblmetres.AutoSize = true;
			this.Lblmetres.Location = new System.Drawing.Point(51, 55);
			this.Lblmetres.Name = "Lblmetres";
			this.Lblmetres.Size = new System.Drawing.Size(79, 13);
			this.Lblmetres.TabIndex = 23;
			this.Lblmetres.Text = "Value in metres";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(282, 81);
			this.Controls.Add(this.Lblmetres);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.BtnOk);
			this.Controls.Add(this.Linea);
			this.Controls.Add(this.LblMsg);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Message";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Message to the user";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
