using System;
using Microsoft.Win32;
using System.Windows.Forms;

#pragma warning disable 1591

namespace RW_Camera_Cab_Position
{
    public partial class RWCameraCabPosition : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RWCameraCabPosition));
            this.LblRwPath = new System.Windows.Forms.Label();
            this.TxtRwPath = new System.Windows.Forms.TextBox();
            this.BtnRwPath = new System.Windows.Forms.Button();
            this.LblProviderMain = new System.Windows.Forms.Label();
            this.ComboProviderMain = new System.Windows.Forms.ComboBox();
            this.LblVehicles = new System.Windows.Forms.Label();
            this.LblInfo = new System.Windows.Forms.Label();
            this.Linea = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnHelp = new System.Windows.Forms.Button();
            this.ComboEngine = new System.Windows.Forms.ComboBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.BtnConfig = new System.Windows.Forms.Button();
            this.BtnCameraPrimary = new System.Windows.Forms.Button();
            this.BtnCameraSecondary = new System.Windows.Forms.Button();
            this.BtnLeft = new System.Windows.Forms.Button();
            this.BtnRight = new System.Windows.Forms.Button();
            this.LinkWeb = new System.Windows.Forms.LinkLabel();
            this.PictPreview = new System.Windows.Forms.PictureBox();
            this.PictureGrid = new System.Windows.Forms.PictureBox();
            this.PictDonate = new System.Windows.Forms.PictureBox();
            this.FramePreview = new System.Windows.Forms.GroupBox();
            this.TxtInfo = new System.Windows.Forms.TextBox();
            this.BtnSelect = new System.Windows.Forms.Button();
            this.FrameCamera = new System.Windows.Forms.GroupBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ProgBar = new System.Windows.Forms.ProgressBar();
            this.BtnQuit = new System.Windows.Forms.Button();
            this.SelectFileBin = new System.Windows.Forms.OpenFileDialog();
            this.BtnRestore = new System.Windows.Forms.Button();
            this.BtnRestoreOriginal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictDonate)).BeginInit();
            this.FramePreview.SuspendLayout();
            this.FrameCamera.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblRwPath
            // 
            this.LblRwPath.AutoSize = true;
            this.LblRwPath.Location = new System.Drawing.Point(14, 52);
            this.LblRwPath.Name = "LblRwPath";
            this.LblRwPath.Size = new System.Drawing.Size(118, 13);
            this.LblRwPath.TabIndex = 0;
            this.LblRwPath.Text = "Select Railworks folder:";
            // 
            // TxtRwPath
            // 
            this.TxtRwPath.Enabled = false;
            this.TxtRwPath.Location = new System.Drawing.Point(17, 70);
            this.TxtRwPath.Name = "TxtRwPath";
            this.TxtRwPath.Size = new System.Drawing.Size(378, 20);
            this.TxtRwPath.TabIndex = 1;
            this.TxtRwPath.TextChanged += new System.EventHandler(this.TxtRwPath_TextChanged);
            // 
            // BtnRwPath
            // 
            this.BtnRwPath.Location = new System.Drawing.Point(412, 69);
            this.BtnRwPath.Name = "BtnRwPath";
            this.BtnRwPath.Size = new System.Drawing.Size(116, 21);
            this.BtnRwPath.TabIndex = 2;
            this.BtnRwPath.Text = "Select folder";
            this.toolTip1.SetToolTip(this.BtnRwPath, " Select Railworks Folder ");
            this.BtnRwPath.UseVisualStyleBackColor = true;
            this.BtnRwPath.Click += new System.EventHandler(this.BtnRwPath_Click);
            // 
            // LblProviderMain
            // 
            this.LblProviderMain.AutoSize = true;
            this.LblProviderMain.Enabled = false;
            this.LblProviderMain.Location = new System.Drawing.Point(14, 103);
            this.LblProviderMain.Name = "LblProviderMain";
            this.LblProviderMain.Size = new System.Drawing.Size(49, 13);
            this.LblProviderMain.TabIndex = 3;
            this.LblProviderMain.Text = "Provider:";
            // 
            // ComboProviderMain
            // 
            this.ComboProviderMain.Enabled = false;
            this.ComboProviderMain.FormattingEnabled = true;
            this.ComboProviderMain.Location = new System.Drawing.Point(86, 100);
            this.ComboProviderMain.Name = "ComboProviderMain";
            this.ComboProviderMain.Size = new System.Drawing.Size(441, 21);
            this.ComboProviderMain.TabIndex = 3;
            this.toolTip1.SetToolTip(this.ComboProviderMain, " Select Provider ");
            this.ComboProviderMain.SelectedIndexChanged += new System.EventHandler(this.ComboProviderMain_SelectedIndexChanged);
            // 
            // LblVehicles
            // 
            this.LblVehicles.AutoSize = true;
            this.LblVehicles.Enabled = false;
            this.LblVehicles.Location = new System.Drawing.Point(14, 158);
            this.LblVehicles.Name = "LblVehicles";
            this.LblVehicles.Size = new System.Drawing.Size(70, 13);
            this.LblVehicles.TabIndex = 5;
            this.LblVehicles.Text = "Rail vehicles:";
            // 
            // LblInfo
            // 
            this.LblInfo.AutoSize = true;
            this.LblInfo.Location = new System.Drawing.Point(13, 13);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(163, 13);
            this.LblInfo.TabIndex = 13;
            this.LblInfo.Text = "Product by Example Author";
            // 
            // Linea
            // 
            this.Linea.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Linea.Location = new System.Drawing.Point(16, 42);
            this.Linea.Name = "Linea";
            this.Linea.Size = new System.Drawing.Size(511, 3);
            this.Linea.TabIndex = 18;
            this.Linea.TabStop = false;
            // 
            // BtnHelp
            // 
            this.BtnHelp.Location = new System.Drawing.Point(412, 9);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(114, 21);
            this.BtnHelp.TabIndex = 0;
            this.BtnHelp.Text = "Support";
            this.toolTip1.SetToolTip(this.BtnHelp, " Open URL page for support (http://www.rwtools.example/rs/RwCameraCabPosition/ind" +
        "ex.htm)");
            this.BtnHelp.UseVisualStyleBackColor = true;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // ComboEngine
            // 
            this.ComboEngine.Enabled = false;
            this.ComboEngine.FormattingEnabled = true;
            this.ComboEngine.Location = new System.Drawing.Point(86, 154);
            this.ComboEngine.Name = "ComboEngine";
            this.ComboEngine.Size = new System.Drawing.Size(309, 21);
            this.ComboEngine.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ComboEngine, " Select rail vehicles ");
            this.ComboEngine.SelectedIndexChanged += new System.EventHandler(this.ComboEngine_SelectedIndexChanged);
            // 
            // BtnSearch
            // 
            this.BtnSearch.Location = new System.Drawing.Point(86, 127);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(195, 21);
            this.BtnSearch.TabIndex = 4;
            this.BtnSearch.Text = "Search rail vehicles (Automatic)";
            this.toolTip1.SetToolTip(this.BtnSearch, " Start search rail vehicles automatic");
            this.BtnSearch.UseVisualStyleBackColor = true;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // BtnConfig
            // 
            this.BtnConfig.Enabled = false;
            this.BtnConfig.Location = new System.Drawing.Point(412, 153);
            this.BtnConfig.Name = "BtnConfig";
            this.BtnConfig.Size = new System.Drawing.Size(116, 21);
            this.BtnConfig.TabIndex = 6;
            this.BtnConfig.Text = "Set camera point";
            this.toolTip1.SetToolTip(this.BtnConfig, " Start set camera point ");
            this.BtnConfig.UseVisualStyleBackColor = true;
            this.BtnConfig.Click += new System.EventHandler(this.BtnConfig_Click);
            // 
            // BtnCameraPrimary
            // 
            this.BtnCameraPrimary.Enabled = false;
            this.BtnCameraPrimary.Location = new System.Drawing.Point(17, 185);
            this.BtnCameraPrimary.Name = "BtnCameraPrimary";
            this.BtnCameraPrimary.Size = new System.Drawing.Size(116, 21);
            this.BtnCameraPrimary.TabIndex = 7;
            this.BtnCameraPrimary.Text = "Primary";
            this.toolTip1.SetToolTip(this.BtnCameraPrimary, " Set primary camera point ");
            this.BtnCameraPrimary.UseVisualStyleBackColor = true;
            this.BtnCameraPrimary.Click += new System.EventHandler(this.BtnCameraPrimary_Click);
            // 
            // BtnCameraSecondary
            // 
            this.BtnCameraSecondary.Enabled = false;
            this.BtnCameraSecondary.Location = new System.Drawing.Point(150, 185);
            this.BtnCameraSecondary.Name = "BtnCameraSecondary";
            this.BtnCameraSecondary.Size = new System.Drawing.Size(116, 21);
            this.BtnCameraSecondary.TabIndex = 8;
            this.BtnCameraSecondary.Text = "Secondary";
            this.toolTip1.SetToolTip(this.BtnCameraSecondary, " Set secondary camera point ");
            this.BtnCameraSecondary.UseVisualStyleBackColor = true;
            this.BtnCameraSecondary.Click += new System.EventHandler(this.BtnCameraSecondary_Click);
            // 
            // BtnLeft
            // 
            this.BtnLeft.Enabled = false;
            this.BtnLeft.Location = new System.Drawing.Point(279, 185);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(116, 21);
            this.BtnLeft.TabIndex = 9;
            this.BtnLeft.Text = "External left";
            this.toolTip1.SetToolTip(this.BtnLeft, " Set external left camera point ");
            this.BtnLeft.UseVisualStyleBackColor = true;
            this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
            // 
            // BtnRight
            // 
            this.BtnRight.Enabled = false;
            this.BtnRight.Location = new System.Drawing.Point(412, 185);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(116, 21);
            this.BtnRight.TabIndex = 10;
            this.BtnRight.Text = "External right";
            this.toolTip1.SetToolTip(this.BtnRight, " Set external right camera point ");
            this.BtnRight.UseVisualStyleBackColor = true;
            this.BtnRight.Click += new System.EventHandler(this.BtnRight_Click);
            // 
            // LinkWeb
            // 
            this.LinkWeb.AutoSize = true;
            this.LinkWeb.Location = new System.Drawing.Point(193, 13);
            this.LinkWeb.Name = "LinkWeb";
            this.LinkWeb.Size = new System.Drawing.Size(88, 13);
            this.LinkWeb.TabIndex = 45;
            this.LinkWeb.TabStop = true;
            this.LinkWeb.Text = "Link for more info";
            this.toolTip1.SetToolTip(this.LinkWeb, " Select this link for more info and open URL (http://www.rwtools.example/rs/index" +
        ".htm) ");
            this.LinkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkWeb_LinkClicked);
            // 
            // PictPreview
            // 
            this.PictPreview.Enabled = false;
            this.PictPreview.Location = new System.Drawing.Point(15, 19);
            this.PictPreview.Name = "PictPreview";
            this.PictPreview.Size = new System.Drawing.Size(483, 319);
            this.PictPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictPreview.TabIndex = 1;
            this.PictPreview.TabStop = false;
            this.toolTip1.SetToolTip(this.PictPreview, " Select camera point into image ");
            // 
            // PictureGrid
            // 
            this.PictureGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureGrid.Cursor = System.Windows.Forms.Cursors.Cross;
            this.PictureGrid.Enabled = false;
            this.PictureGrid.Location = new System.Drawing.Point(12, 25);
            this.PictureGrid.Name = "PictureGrid";
            this.PictureGrid.Size = new System.Drawing.Size(483, 319);
            this.PictureGrid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureGrid.TabIndex = 0;
            this.PictureGrid.TabStop = false;
            this.toolTip1.SetToolTip(this.PictureGrid, " Select camera point into image ");
            this.PictureGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureGrid_MouseMove);
            this.PictureGrid.Click += new System.EventHandler(this.PictureGrid_Click);
            // 
            // PictDonate
            // 
            this.PictDonate.Image = ((System.Drawing.Image)(resources.GetObject("PictDonate.Image")));
            this.PictDonate.Location = new System.Drawing.Point(307, 9);
            this.PictDonate.Name = "PictDonate";
            this.PictDonate.Size = new System.Drawing.Size(88, 23);
            this.PictDonate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictDonate.TabIndex = 14;
            this.PictDonate.TabStop = false;
            this.toolTip1.SetToolTip(this.PictDonate, " Open URL page for donate (http://www.rwtools.example/rs/donate/index.htm) ");
            this.PictDonate.Click += new System.EventHandler(this.PictDonate_Click);
            // 
            // FramePreview
            // 
            this.FramePreview.Controls.Add(this.TxtInfo);
            this.FramePreview.Controls.Add(this.PictPreview);
            this.FramePreview.Location = new System.Drawing.Point(19, 212);
            this.FramePreview.Name = "FramePreview";
            this.FramePreview.Size = new System.Drawing.Size(509, 355);
            this.FramePreview.TabIndex = 43;
            this.FramePreview.TabStop = false;
            this.FramePreview.Text = " Picture of rail vehicles preview (indicative type of model) ";
            this.toolTip1.SetToolTip(this.FramePreview, " Picture of rail vehicles preview (indicative type of model) ");
            // 
            // TxtInfo
            // 
            this.TxtInfo.Enabled = false;
            this.TxtInfo.Location = new System.Drawing.Point(15, 20);
            this.TxtInfo.Multiline = true;
            this.TxtInfo.Name = "TxtInfo";
            this.TxtInfo.Size = new System.Drawing.Size(481, 313);
            this.TxtInfo.TabIndex = 2;
            this.TxtInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtInfo.Visible = false;
            // 
            // BtnSelect
            // 
            this.BtnSelect.Location = new System.Drawing.Point(287, 127);
            this.BtnSelect.Name = "BtnSelect";
            this.BtnSelect.Size = new System.Drawing.Size(240, 21);
            this.BtnSelect.TabIndex = 5;
            this.BtnSelect.Text = "Select single rail vehicles File .Bin (Manual)";
            this.toolTip1.SetToolTip(this.BtnSelect, " Start select folder and file .bin");
            this.BtnSelect.UseVisualStyleBackColor = true;
            this.BtnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // FrameCamera
            // 
            this.FrameCamera.Controls.Add(this.PictureGrid);
            this.FrameCamera.Enabled = false;
            this.FrameCamera.Location = new System.Drawing.Point(19, 212);
            this.FrameCamera.Name = "FrameCamera";
            this.FrameCamera.Size = new System.Drawing.Size(509, 355);
            this.FrameCamera.TabIndex = 34;
            this.FrameCamera.TabStop = false;
            this.FrameCamera.Text = "Select camera point into image";
            this.FrameCamera.Visible = false;
            // 
            // ProgBar
            // 
            this.ProgBar.Enabled = false;
            this.ProgBar.Location = new System.Drawing.Point(182, 154);
            this.ProgBar.Name = "ProgBar";
            this.ProgBar.Size = new System.Drawing.Size(213, 21);
            this.ProgBar.Step = 1;
            this.ProgBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgBar.TabIndex = 44;
            this.ProgBar.Visible = false;
            // 
            // BtnQuit
            // 
            this.BtnQuit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.BtnQuit.Location = new System.Drawing.Point(553, 9);
            this.BtnQuit.Name = "BtnQuit";
            this.BtnQuit.Size = new System.Drawing.Size(62, 21);
            this.BtnQuit.TabIndex = 0;
            this.BtnQuit.Text = "Quit";
            this.BtnQuit.UseVisualStyleBackColor = true;
            this.BtnQuit.Click += new System.EventHandler(this.BtnQuit_Click);
            // 
            // SelectFileBin
            // 
            this.SelectFileBin.AddExtension = false;
            this.SelectFileBin.DefaultExt = "Bin";
            this.SelectFileBin.Filter = "File cab camera|*.bin";
            this.SelectFileBin.Title = "Select your rail vheicles (file bin)";
            // 
            // BtnRestore
            // 
            this.BtnRestore.Location = new System.Drawing.Point(158, 573);
            this.BtnRestore.Name = "BtnRestore";
            this.BtnRestore.Size = new System.Drawing.Size(370, 21);
            this.BtnRestore.TabIndex = 12;
            this.BtnRestore.Text = "Restore all last value (to be used for example after an update steam)";
            this.BtnRestore.UseVisualStyleBackColor = true;
            this.BtnRestore.Click += new System.EventHandler(this.BtnRestore_Click);
            // 
            // BtnRestoreOriginal
            // 
            this.BtnRestoreOriginal.Location = new System.Drawing.Point(19, 573);
            this.BtnRestoreOriginal.Name = "BtnRestoreOriginal";
            this.BtnRestoreOriginal.Size = new System.Drawing.Size(133, 21);
            this.BtnRestoreOriginal.TabIndex = 11;
            this.BtnRestoreOriginal.Text = "Restore all original value ";
            this.BtnRestoreOriginal.UseVisualStyleBackColor = true;
            this.BtnRestoreOriginal.Click += new System.EventHandler(this.BtnRestoreOriginal_Click);
            // 
            // RWCameraCabPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnQuit;
            this.ClientSize = new System.Drawing.Size(539, 603);
            this.Controls.Add(this.BtnRestoreOriginal);
            this.Controls.Add(this.BtnRestore);
            this.Controls.Add(this.BtnSelect);
            this.Controls.Add(this.LinkWeb);
            this.Controls.Add(this.BtnQuit);
            this.Controls.Add(this.ProgBar);
            this.Controls.Add(this.FramePreview);
            this.Controls.Add(this.BtnRight);
            this.Controls.Add(this.BtnLeft);
            this.Controls.Add(this.BtnCameraSecondary);
            this.Controls.Add(this.BtnCameraPrimary);
            this.Controls.Add(this.FrameCamera);
            this.Controls.Add(this.BtnConfig);
            this.Controls.Add(this.BtnSearch);
            this.Controls.Add(this.ComboEngine);
            this.Controls.Add(this.BtnHelp);
            this.Controls.Add(this.Linea);
            this.Controls.Add(this.PictDonate);
            this.Controls.Add(this.LblInfo);
            this.Controls.Add(this.LblVehicles);
            this.Controls.Add(this.ComboProviderMain);
            this.Controls.Add(this.LblProviderMain);
            this.Controls.Add(this.BtnRwPath);
            this.Controls.Add(this.TxtRwPath);
            this.Controls.Add(this.LblRwPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RWCameraCabPosition";
            this.Text = "RW Camera Cab Position Rel. 2.0 - 20 10 2012";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RWCameraCabPosition_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PictPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictDonate)).EndInit();
            this.FramePreview.ResumeLayout(false);
            this.FramePreview.PerformLayout();
            this.FrameCamera.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label LblRwPath;
        private TextBox TxtRwPath;
        private Button BtnRwPath;
        private Label LblProviderMain;
        private ComboBox ComboProviderMain;
        private Label LblVehicles;
        private Label LblInfo;
        private PictureBox PictDonate;
        private GroupBox Linea;
        private ToolTip toolTip1;
        private Button BtnHelp;
        private ComboBox ComboEngine;
        private Button BtnSearch;
        private Button BtnConfig;
        private GroupBox FrameCamera;
        private PictureBox PictureGrid;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button BtnCameraPrimary;
        private Button BtnCameraSecondary;
        private Button BtnLeft;
        private Button BtnRight;
        private GroupBox FramePreview;
        private PictureBox PictPreview;
        private TextBox TxtInfo;
        private ProgressBar ProgBar;
        private Button BtnQuit;
        private LinkLabel LinkWeb;
        private Button BtnSelect;
        private OpenFileDialog SelectFileBin;
        private Button BtnRestore;
        private Button BtnRestoreOriginal;
    }
}
