namespace RW_Camera_Cab_Position
{
    partial class Position
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Position));
            this.FrameXValue = new System.Windows.Forms.GroupBox();
            this.TxtXOrigValue = new System.Windows.Forms.TextBox();
            this.TxtXPrevValue = new System.Windows.Forms.TextBox();
            this.TxtXNewValue = new System.Windows.Forms.ComboBox();
            this.LblXOrigValue = new System.Windows.Forms.Label();
            this.LblXPrevValue = new System.Windows.Forms.Label();
            this.LblXNewValue = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TxtYNewValue = new System.Windows.Forms.ComboBox();
            this.TxtZNewValue = new System.Windows.Forms.ComboBox();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOk = new System.Windows.Forms.Button();
            this.FrameYValue = new System.Windows.Forms.GroupBox();
            this.TxtYOrigValue = new System.Windows.Forms.TextBox();
            this.TxtYPrevValue = new System.Windows.Forms.TextBox();
            this.LblYOrigValue = new System.Windows.Forms.Label();
            this.LblYPrevValue = new System.Windows.Forms.Label();
            this.LblYNewValue = new System.Windows.Forms.Label();
            this.FrameZValue = new System.Windows.Forms.GroupBox();
            this.TxtZOrigValue = new System.Windows.Forms.TextBox();
            this.TxtZPrevValue = new System.Windows.Forms.TextBox();
            this.LblZOrigValue = new System.Windows.Forms.Label();
            this.LblZPrevValue = new System.Windows.Forms.Label();
            this.LblZNewValue = new System.Windows.Forms.Label();
            this.Linea = new System.Windows.Forms.GroupBox();
            this.BtnRestorePrevious = new System.Windows.Forms.Button();
            this.BtnRestoreOriginal = new System.Windows.Forms.Button();
            this.FrameXValue.SuspendLayout();
            this.FrameYValue.SuspendLayout();
            this.FrameZValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // FrameXValue
            // 
            this.FrameXValue.Controls.Add(this.TxtXOrigValue);
            this.FrameXValue.Controls.Add(this.TxtXPrevValue);
            this.FrameXValue.Controls.Add(this.TxtXNewValue);
            this.FrameXValue.Controls.Add(this.LblXOrigValue);
            this.FrameXValue.Controls.Add(this.LblXPrevValue);
            this.FrameXValue.Controls.Add(this.LblXNewValue);
            this.FrameXValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameXValue.ForeColor = System.Drawing.Color.Blue;
            this.FrameXValue.Location = new System.Drawing.Point(12, 12);
            this.FrameXValue.Name = "FrameXValue";
            this.FrameXValue.Size = new System.Drawing.Size(205, 110);
            this.FrameXValue.TabIndex = 1;
            this.FrameXValue.TabStop = false;
            this.FrameXValue.Text = " X value (orizzontal position)";
            // 
            // TxtXOrigValue
            // 
            this.TxtXOrigValue.Enabled = false;
            this.TxtXOrigValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtXOrigValue.Location = new System.Drawing.Point(101, 78);
            this.TxtXOrigValue.Name = "TxtXOrigValue";
            this.TxtXOrigValue.Size = new System.Drawing.Size(92, 20);
            this.TxtXOrigValue.TabIndex = 5;
            // 
            // TxtXPrevValue
            // 
            this.TxtXPrevValue.Enabled = false;
            this.TxtXPrevValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtXPrevValue.Location = new System.Drawing.Point(101, 52);
            this.TxtXPrevValue.Name = "TxtXPrevValue";
            this.TxtXPrevValue.Size = new System.Drawing.Size(93, 20);
            this.TxtXPrevValue.TabIndex = 4;
            // 
            // TxtXNewValue
            // 
            this.TxtXNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtXNewValue.FormattingEnabled = true;
            this.TxtXNewValue.Location = new System.Drawing.Point(101, 23);
            this.TxtXNewValue.Name = "TxtXNewValue";
            this.TxtXNewValue.Size = new System.Drawing.Size(94, 21);
            this.TxtXNewValue.TabIndex = 1;
            this.toolTip1.SetToolTip(this.TxtXNewValue, " Select new value ");
            // 
            // LblXOrigValue
            // 
            this.LblXOrigValue.AutoSize = true;
            this.LblXOrigValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblXOrigValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblXOrigValue.Location = new System.Drawing.Point(15, 81);
            this.LblXOrigValue.Name = "LblXOrigValue";
            this.LblXOrigValue.Size = new System.Drawing.Size(74, 13);
            this.LblXOrigValue.TabIndex = 2;
            this.LblXOrigValue.Text = "Original value:";
            // 
            // LblXPrevValue
            // 
            this.LblXPrevValue.AutoSize = true;
            this.LblXPrevValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblXPrevValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblXPrevValue.Location = new System.Drawing.Point(15, 55);
            this.LblXPrevValue.Name = "LblXPrevValue";
            this.LblXPrevValue.Size = new System.Drawing.Size(80, 13);
            this.LblXPrevValue.TabIndex = 1;
            this.LblXPrevValue.Text = "Previous value:";
            // 
            // LblXNewValue
            // 
            this.LblXNewValue.AutoSize = true;
            this.LblXNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblXNewValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblXNewValue.Location = new System.Drawing.Point(15, 26);
            this.LblXNewValue.Name = "LblXNewValue";
            this.LblXNewValue.Size = new System.Drawing.Size(61, 13);
            this.LblXNewValue.TabIndex = 0;
            this.LblXNewValue.Text = "New value:";
            // 
            // TxtYNewValue
            // 
            this.TxtYNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtYNewValue.FormattingEnabled = true;
            this.TxtYNewValue.Location = new System.Drawing.Point(101, 23);
            this.TxtYNewValue.Name = "TxtYNewValue";
            this.TxtYNewValue.Size = new System.Drawing.Size(94, 21);
            this.TxtYNewValue.TabIndex = 2;
            this.toolTip1.SetToolTip(this.TxtYNewValue, " Select new value ");
            // 
            // TxtZNewValue
            // 
            this.TxtZNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtZNewValue.FormattingEnabled = true;
            this.TxtZNewValue.Location = new System.Drawing.Point(101, 23);
            this.TxtZNewValue.Name = "TxtZNewValue";
            this.TxtZNewValue.Size = new System.Drawing.Size(94, 21);
            this.TxtZNewValue.TabIndex = 3;
            this.toolTip1.SetToolTip(this.TxtZNewValue, " Select new value ");
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Image = global::RW_Camera_Cab_Position.Properties.Resources.Icona_02;
            this.BtnCancel.Location = new System.Drawing.Point(161, 369);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(56, 28);
            this.BtnCancel.TabIndex = 5;
            this.toolTip1.SetToolTip(this.BtnCancel, " Exit (no change value) ");
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Image = global::RW_Camera_Cab_Position.Properties.Resources.Icona_01;
            this.BtnOk.Location = new System.Drawing.Point(161, 399);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(56, 28);
            this.BtnOk.TabIndex = 0;
            this.toolTip1.SetToolTip(this.BtnOk, " Apply new value and exit ");
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // FrameYValue
            // 
            this.FrameYValue.Controls.Add(this.TxtYOrigValue);
            this.FrameYValue.Controls.Add(this.TxtYPrevValue);
            this.FrameYValue.Controls.Add(this.TxtYNewValue);
            this.FrameYValue.Controls.Add(this.LblYOrigValue);
            this.FrameYValue.Controls.Add(this.LblYPrevValue);
            this.FrameYValue.Controls.Add(this.LblYNewValue);
            this.FrameYValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameYValue.ForeColor = System.Drawing.Color.Blue;
            this.FrameYValue.Location = new System.Drawing.Point(12, 128);
            this.FrameYValue.Name = "FrameYValue";
            this.FrameYValue.Size = new System.Drawing.Size(205, 110);
            this.FrameYValue.TabIndex = 2;
            this.FrameYValue.TabStop = false;
            this.FrameYValue.Text = " Y value (front and rear position)";
            // 
            // TxtYOrigValue
            // 
            this.TxtYOrigValue.Enabled = false;
            this.TxtYOrigValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtYOrigValue.Location = new System.Drawing.Point(101, 78);
            this.TxtYOrigValue.Name = "TxtYOrigValue";
            this.TxtYOrigValue.Size = new System.Drawing.Size(92, 20);
            this.TxtYOrigValue.TabIndex = 5;
            // 
            // TxtYPrevValue
            // 
            this.TxtYPrevValue.Enabled = false;
            this.TxtYPrevValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtYPrevValue.Location = new System.Drawing.Point(101, 52);
            this.TxtYPrevValue.Name = "TxtYPrevValue";
            this.TxtYPrevValue.Size = new System.Drawing.Size(93, 20);
            this.TxtYPrevValue.TabIndex = 4;
            // 
            // LblYOrigValue
            // 
            this.LblYOrigValue.AutoSize = true;
            this.LblYOrigValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblYOrigValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblYOrigValue.Location = new System.Drawing.Point(15, 81);
            this.LblYOrigValue.Name = "LblYOrigValue";
            this.LblYOrigValue.Size = new System.Drawing.Size(74, 13);
            this.LblYOrigValue.TabIndex = 2;
            this.LblYOrigValue.Text = "Original value:";
            // 
            // LblYPrevValue
            // 
            this.LblYPrevValue.AutoSize = true;
            this.LblYPrevValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblYPrevValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblYPrevValue.Location = new System.Drawing.Point(15, 55);
            this.LblYPrevValue.Name = "LblYPrevValue";
            this.LblYPrevValue.Size = new System.Drawing.Size(80, 13);
            this.LblYPrevValue.TabIndex = 1;
            this.LblYPrevValue.Text = "Previous value:";
            // 
            // LblYNewValue
            // 
            this.LblYNewValue.AutoSize = true;
            this.LblYNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblYNewValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblYNewValue.Location = new System.Drawing.Point(15, 26);
            this.LblYNewValue.Name = "LblYNewValue";
            this.LblYNewValue.Size = new System.Drawing.Size(61, 13);
            this.LblYNewValue.TabIndex = 0;
            this.LblYNewValue.Text = "New value:";
            // 
            // FrameZValue
            // 
            this.FrameZValue.Controls.Add(this.TxtZOrigValue);
            this.FrameZValue.Controls.Add(this.TxtZPrevValue);
            this.FrameZValue.Controls.Add(this.TxtZNewValue);
            this.FrameZValue.Controls.Add(this.LblZOrigValue);
            this.FrameZValue.Controls.Add(this.LblZPrevValue);
            this.FrameZValue.Controls.Add(this.LblZNewValue);
            this.FrameZValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameZValue.ForeColor = System.Drawing.Color.Blue;
            this.FrameZValue.Location = new System.Drawing.Point(12, 244);
            this.FrameZValue.Name = "FrameZValue";
            this.FrameZValue.Size = new System.Drawing.Size(205, 110);
            this.FrameZValue.TabIndex = 3;
            this.FrameZValue.TabStop = false;
            this.FrameZValue.Text = "Z value (vertical position)";
            // 
            // TxtZOrigValue
            // 
            this.TxtZOrigValue.Enabled = false;
            this.TxtZOrigValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtZOrigValue.Location = new System.Drawing.Point(101, 78);
            this.TxtZOrigValue.Name = "TxtZOrigValue";
            this.TxtZOrigValue.Size = new System.Drawing.Size(92, 20);
            this.TxtZOrigValue.TabIndex = 5;
            // 
            // TxtZPrevValue
            // 
            this.TxtZPrevValue.Enabled = false;
            this.TxtZPrevValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtZPrevValue.Location = new System.Drawing.Point(101, 52);
            this.TxtZPrevValue.Name = "TxtZPrevValue";
            this.TxtZPrevValue.Size = new System.Drawing.Size(93, 20);
            this.TxtZPrevValue.TabIndex = 4;
            // 
            // LblZOrigValue
            // 
            this.LblZOrigValue.AutoSize = true;
            this.LblZOrigValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblZOrigValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblZOrigValue.Location = new System.Drawing.Point(15, 81);
            this.LblZOrigValue.Name = "LblZOrigValue";
            this.LblZOrigValue.Size = new System.Drawing.Size(74, 13);
            this.LblZOrigValue.TabIndex = 2;
            this.LblZOrigValue.Text = "Original value:";
            // 
            // LblZPrevValue
            // 
            this.LblZPrevValue.AutoSize = true;
            this.LblZPrevValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblZPrevValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblZPrevValue.Location = new System.Drawing.Point(15, 55);
            this.LblZPrevValue.Name = "LblZPrevValue";
            this.LblZPrevValue.Size = new System.Drawing.Size(80, 13);
            this.LblZPrevValue.TabIndex = 1;
            this.LblZPrevValue.Text = "Previous value:";
            // 
            // LblZNewValue
            // 
            this.LblZNewValue.AutoSize = true;
            this.LblZNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblZNewValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblZNewValue.Location = new System.Drawing.Point(15, 26);
            this.LblZNewValue.Name = "LblZNewValue";
            this.LblZNewValue.Size = new System.Drawing.Size(61, 13);
            this.LblZNewValue.TabIndex = 0;
            this.LblZNewValue.Text = "New value:";
            // 
            // Linea
            // 
            this.Linea.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Linea.Location = new System.Drawing.Point(12, 361);
            this.Linea.Name = "Linea";
            this.Linea.Size = new System.Drawing.Size(207, 3);
            this.Linea.TabIndex = 19;
            this.Linea.TabStop = false;
            // 
            // BtnRestorePrevious
            // 
            this.BtnRestorePrevious.Location = new System.Drawing.Point(12, 369);
            this.BtnRestorePrevious.Name = "BtnRestorePrevious";
            this.BtnRestorePrevious.Size = new System.Drawing.Size(143, 28);
            this.BtnRestorePrevious.TabIndex = 4;
            this.BtnRestorePrevious.Text = "Restore previous value";
            this.toolTip1.SetToolTip(this.BtnRestorePrevious, " Restore previous value ");
            this.BtnRestorePrevious.UseVisualStyleBackColor = true;
            this.BtnRestorePrevious.Click += new System.EventHandler(this.BtnRestorePrevious_Click);
            // 
            // BtnRestoreOriginal
            // 
            this.BtnRestoreOriginal.Location = new System.Drawing.Point(12, 399);
            this.BtnRestoreOriginal.Name = "BtnRestoreOriginal";
            this.BtnRestoreOriginal.Size = new System.Drawing.Size(143, 28);
            this.BtnRestoreOriginal.TabIndex = 6;
            this.BtnRestoreOriginal.Text = "Restore original value";
            this.toolTip1.SetToolTip(this.BtnRestoreOriginal, " Restore original value ");
            this.BtnRestoreOriginal.UseVisualStyleBackColor = true;
            this.BtnRestoreOriginal.Click += new System.EventHandler(this.BtnRestoreOriginal_Click);
            // 
            // Position
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 433);
            this.Controls.Add(this.BtnRestoreOriginal);
            this.Controls.Add(this.BtnRestorePrevious);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.Linea);
            this.Controls.Add(this.FrameZValue);
            this.Controls.Add(this.FrameYValue);
            this.Controls.Add(this.FrameXValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Position";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Position (value in metres)";
            this.FrameXValue.ResumeLayout(false);
            this.FrameXValue.PerformLayout();
            this.FrameYValue.ResumeLayout(false);
            this.FrameYValue.PerformLayout();
            this.FrameZValue.ResumeLayout(false);
            this.FrameZValue.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox FrameXValue;
        private System.Windows.Forms.Label LblXPrevValue;
        private System.Windows.Forms.Label LblXNewValue;
        private System.Windows.Forms.TextBox TxtXOrigValue;
        private System.Windows.Forms.TextBox TxtXPrevValue;
        private System.Windows.Forms.ComboBox TxtXNewValue;
        private System.Windows.Forms.Label LblXOrigValue;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox FrameYValue;
        private System.Windows.Forms.TextBox TxtYOrigValue;
        private System.Windows.Forms.TextBox TxtYPrevValue;
        private System.Windows.Forms.ComboBox TxtYNewValue;
        private System.Windows.Forms.Label LblYOrigValue;
        private System.Windows.Forms.Label LblYPrevValue;
        private System.Windows.Forms.Label LblYNewValue;
        private System.Windows.Forms.GroupBox FrameZValue;
        private System.Windows.Forms.TextBox TxtZOrigValue;
        private System.Windows.Forms.TextBox TxtZPrevValue;
        private System.Windows.Forms.ComboBox TxtZNewValue;
        private System.Windows.Forms.Label LblZOrigValue;
        private System.Windows.Forms.Label LblZPrevValue;
        private System.Windows.Forms.Label LblZNewValue;
        private System.Windows.Forms.GroupBox Linea;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnRestorePrevious;
        private System.Windows.Forms.Button BtnRestoreOriginal;
    }
}
