#pragma warning disable CS0108

namespace InstalatorSpace {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO.Compression;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using InstalatorSpace;
    using InstalatorSpace.MSjogren.Samples.ShellLink.VB;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated()]
    public partial class frmMain : Form {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tbpLingua = new System.Windows.Forms.TabPage();
            this.panLingua = new System.Windows.Forms.Panel();
            this.lblLingua = new System.Windows.Forms.Label();
            this.gbxLingua = new System.Windows.Forms.GroupBox();
            this.btnCZ = new System.Windows.Forms.Button();
            this.imgLingua = new System.Windows.Forms.ImageList(this.components);
            this.btnEN = new System.Windows.Forms.Button();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tbpWelcome = new System.Windows.Forms.TabPage();
            this.lblWelcomeClose = new System.Windows.Forms.Label();
            this.lblWelcomeHead = new System.Windows.Forms.Label();
            this.lblWelcomeNext = new System.Windows.Forms.Label();
            this.lblWelcomeNote = new System.Windows.Forms.Label();
            this.lblWelcomeInfo = new System.Windows.Forms.Label();
            this.tbpFolder = new System.Windows.Forms.TabPage();
            this.gbxFolder = new System.Windows.Forms.GroupBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.lblFolderFree = new System.Windows.Forms.Label();
            this.lblFolderNeed = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnFolder = new System.Windows.Forms.Button();
            this.tbpLicense = new System.Windows.Forms.TabPage();
            this.Label1 = new System.Windows.Forms.Label();
            this.chkLicense = new System.Windows.Forms.CheckBox();
            this.lblLicense = new System.Windows.Forms.Label();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.tbpInstall = new System.Windows.Forms.TabPage();
            this.lblInstall = new System.Windows.Forms.Label();
            this.pgbInstall = new System.Windows.Forms.ProgressBar();
            this.gbxInstall = new System.Windows.Forms.GroupBox();
            this.txtInstall = new System.Windows.Forms.TextBox();
            this.tbpFinish = new System.Windows.Forms.TabPage();
            this.panCompletion = new System.Windows.Forms.Panel();
            this.lblCompletion = new System.Windows.Forms.Label();
            this.gbxCompletion = new System.Windows.Forms.GroupBox();
            this.chkMenu = new System.Windows.Forms.CheckBox();
            this.chkDesktop = new System.Windows.Forms.CheckBox();
            this.chkRun = new System.Windows.Forms.CheckBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblMadeBy = new System.Windows.Forms.Label();
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.bgwInstall = new System.ComponentModel.BackgroundWorker();
            this.tbpLingua.SuspendLayout();
            this.panLingua.SuspendLayout();
            this.gbxLingua.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.tbpWelcome.SuspendLayout();
            this.tbpFolder.SuspendLayout();
            this.gbxFolder.SuspendLayout();
            this.tbpLicense.SuspendLayout();
            this.tbpInstall.SuspendLayout();
            this.gbxInstall.SuspendLayout();
            this.tbpFinish.SuspendLayout();
            this.panCompletion.SuspendLayout();
            this.gbxCompletion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbpLingua
            // 
            this.tbpLingua.BackColor = System.Drawing.Color.Transparent;
            this.tbpLingua.Controls.Add(this.panLingua);
            this.tbpLingua.Controls.Add(this.gbxLingua);
            this.tbpLingua.Location = new System.Drawing.Point(4, 22);
            this.tbpLingua.Name = "tbpLingua";
            this.tbpLingua.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLingua.Size = new System.Drawing.Size(429, 233);
            this.tbpLingua.TabIndex = 0;
            this.tbpLingua.Text = "  Language  ";
            this.tbpLingua.UseVisualStyleBackColor = true;
            // 
            // panLingua
            // 
            this.panLingua.Controls.Add(this.lblLingua);
            this.panLingua.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.panLingua.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panLingua.Location = new System.Drawing.Point(260, 196);
            this.panLingua.Name = "panLingua";
            this.panLingua.Size = new System.Drawing.Size(139, 25);
            this.panLingua.TabIndex = 5;
            // 
            // lblLingua
            // 
            this.lblLingua.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblLingua.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLingua.Location = new System.Drawing.Point(-2, 5);
            this.lblLingua.Name = "lblLingua";
            this.lblLingua.Size = new System.Drawing.Size(155, 20);
            this.lblLingua.TabIndex = 4;
            this.lblLingua.Text = "click Next to continue";
            // 
            // gbxLingua
            // 
            this.gbxLingua.Controls.Add(this.btnCZ);
            this.gbxLingua.Controls.Add(this.btnEN);
            this.gbxLingua.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.gbxLingua.Location = new System.Drawing.Point(20, 19);
            this.gbxLingua.Name = "gbxLingua";
            this.gbxLingua.Size = new System.Drawing.Size(388, 192);
            this.gbxLingua.TabIndex = 0;
            this.gbxLingua.TabStop = false;
            this.gbxLingua.Text = "Select your language";
            // 
            // btnCZ
            // 
            this.btnCZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.btnCZ.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnCZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCZ.ImageIndex = 3;
            this.btnCZ.ImageList = this.imgLingua;
            this.btnCZ.Location = new System.Drawing.Point(185, 120);
            this.btnCZ.Name = "btnCZ";
            this.btnCZ.Size = new System.Drawing.Size(145, 32);
            this.btnCZ.TabIndex = 1;
            this.btnCZ.Text = "Česky";
            this.btnCZ.UseVisualStyleBackColor = true;
            // 
            // imgLingua
            // 
            this.imgLingua.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLingua.ImageStream")));
            this.imgLingua.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLingua.Images.SetKeyName(0, "English.bmp");
            this.imgLingua.Images.SetKeyName(1, "English_bw.bmp");
            this.imgLingua.Images.SetKeyName(2, "Czech.bmp");
            this.imgLingua.Images.SetKeyName(3, "Czech_bw.bmp");
            // 
            // btnEN
            // 
            this.btnEN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.btnEN.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnEN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEN.ImageIndex = 0;
            this.btnEN.ImageList = this.imgLingua;
            this.btnEN.Location = new System.Drawing.Point(61, 50);
            this.btnEN.Name = "btnEN";
            this.btnEN.Size = new System.Drawing.Size(145, 32);
            this.btnEN.TabIndex = 0;
            this.btnEN.Text = "English";
            this.btnEN.UseVisualStyleBackColor = true;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tbpLingua);
            this.TabControl.Controls.Add(this.tbpWelcome);
            this.TabControl.Controls.Add(this.tbpFolder);
            this.TabControl.Controls.Add(this.tbpLicense);
            this.TabControl.Controls.Add(this.tbpInstall);
            this.TabControl.Controls.Add(this.tbpFinish);
            this.TabControl.Location = new System.Drawing.Point(2, 1);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(437, 259);
            this.TabControl.TabIndex = 10;
            // 
            // tbpWelcome
            // 
            this.tbpWelcome.Controls.Add(this.lblWelcomeClose);
            this.tbpWelcome.Controls.Add(this.lblWelcomeHead);
            this.tbpWelcome.Controls.Add(this.lblWelcomeNext);
            this.tbpWelcome.Controls.Add(this.lblWelcomeNote);
            this.tbpWelcome.Controls.Add(this.lblWelcomeInfo);
            this.tbpWelcome.Location = new System.Drawing.Point(4, 22);
            this.tbpWelcome.Name = "tbpWelcome";
            this.tbpWelcome.Size = new System.Drawing.Size(429, 233);
            this.tbpWelcome.TabIndex = 1;
            this.tbpWelcome.Text = "  Welcome  ";
            this.tbpWelcome.UseVisualStyleBackColor = true;
            // 
            // lblWelcomeClose
            // 
            this.lblWelcomeClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblWelcomeClose.ForeColor = System.Drawing.Color.DimGray;
            this.lblWelcomeClose.Location = new System.Drawing.Point(30, 43);
            this.lblWelcomeClose.Name = "lblWelcomeClose";
            this.lblWelcomeClose.Size = new System.Drawing.Size(333, 23);
            this.lblWelcomeClose.TabIndex = 4;
            this.lblWelcomeClose.Text = "the best substitution";
            this.lblWelcomeClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblWelcomeHead
            // 
            this.lblWelcomeHead.AutoSize = true;
            this.lblWelcomeHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblWelcomeHead.Location = new System.Drawing.Point(30, 24);
            this.lblWelcomeHead.Name = "lblWelcomeHead";
            this.lblWelcomeHead.Size = new System.Drawing.Size(82, 15);
            this.lblWelcomeHead.TabIndex = 0;
            this.lblWelcomeHead.Text = "Welcome to";
            // 
            // lblWelcomeNext
            // 
            this.lblWelcomeNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblWelcomeNext.Location = new System.Drawing.Point(30, 191);
            this.lblWelcomeNext.Name = "lblWelcomeNext";
            this.lblWelcomeNext.Size = new System.Drawing.Size(366, 24);
            this.lblWelcomeNext.TabIndex = 3;
            this.lblWelcomeNext.Text = "Click next";
            // 
            // lblWelcomeNote
            // 
            this.lblWelcomeNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblWelcomeNote.Location = new System.Drawing.Point(30, 133);
            this.lblWelcomeNote.Name = "lblWelcomeNote";
            this.lblWelcomeNote.Size = new System.Drawing.Size(366, 58);
            this.lblWelcomeNote.TabIndex = 2;
            this.lblWelcomeNote.Text = "Setup can not";
            // 
            // lblWelcomeInfo
            // 
            this.lblWelcomeInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblWelcomeInfo.Location = new System.Drawing.Point(30, 75);
            this.lblWelcomeInfo.Name = "lblWelcomeInfo";
            this.lblWelcomeInfo.Size = new System.Drawing.Size(366, 58);
            this.lblWelcomeInfo.TabIndex = 1;
            this.lblWelcomeInfo.Text = "Setup will";
            // 
            // tbpFolder
            // 
            this.tbpFolder.Controls.Add(this.gbxFolder);
            this.tbpFolder.Location = new System.Drawing.Point(4, 22);
            this.tbpFolder.Name = "tbpFolder";
            this.tbpFolder.Size = new System.Drawing.Size(429, 233);
            this.tbpFolder.TabIndex = 3;
            this.tbpFolder.Text = "  Destination  ";
            this.tbpFolder.UseVisualStyleBackColor = true;
            // 
            // gbxFolder
            // 
            this.gbxFolder.Controls.Add(this.lblFolder);
            this.gbxFolder.Controls.Add(this.lblFolderFree);
            this.gbxFolder.Controls.Add(this.lblFolderNeed);
            this.gbxFolder.Controls.Add(this.txtFolder);
            this.gbxFolder.Controls.Add(this.btnFolder);
            this.gbxFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.gbxFolder.Location = new System.Drawing.Point(20, 20);
            this.gbxFolder.Name = "gbxFolder";
            this.gbxFolder.Size = new System.Drawing.Size(388, 192);
            this.gbxFolder.TabIndex = 1;
            this.gbxFolder.TabStop = false;
            this.gbxFolder.Text = "Enter install folder";
            // 
            // lblFolder
            // 
            this.lblFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblFolder.Location = new System.Drawing.Point(12, 44);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(358, 58);
            this.lblFolder.TabIndex = 4;
            this.lblFolder.Text = "Setup will";
            // 
            // lblFolderFree
            // 
            this.lblFolderFree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblFolderFree.Location = new System.Drawing.Point(12, 147);
            this.lblFolderFree.Name = "lblFolderFree";
            this.lblFolderFree.Size = new System.Drawing.Size(142, 20);
            this.lblFolderFree.TabIndex = 3;
            this.lblFolderFree.Text = "Volné místo:";
            // 
            // lblFolderNeed
            // 
            this.lblFolderNeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblFolderNeed.Location = new System.Drawing.Point(152, 147);
            this.lblFolderNeed.Name = "lblFolderNeed";
            this.lblFolderNeed.Size = new System.Drawing.Size(137, 20);
            this.lblFolderNeed.TabIndex = 2;
            this.lblFolderNeed.Text = "Potřebné místo:";
            // 
            // txtFolder
            // 
            this.txtFolder.BackColor = System.Drawing.SystemColors.Control;
            this.txtFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.txtFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFolder.Location = new System.Drawing.Point(15, 116);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(355, 20);
            this.txtFolder.TabIndex = 6;
            this.txtFolder.Text = "c:\\program files\\obvozo\\kalendar";
            // 
            // btnFolder
            // 
            this.btnFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.btnFolder.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnFolder.Location = new System.Drawing.Point(295, 144);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(75, 23);
            this.btnFolder.TabIndex = 4;
            this.btnFolder.Text = "Procházet...";
            this.btnFolder.UseVisualStyleBackColor = true;
            // 
            // tbpLicense
            // 
            this.tbpLicense.Controls.Add(this.Label1);
            this.tbpLicense.Controls.Add(this.chkLicense);
            this.tbpLicense.Controls.Add(this.lblLicense);
            this.tbpLicense.Controls.Add(this.txtLicense);
            this.tbpLicense.Location = new System.Drawing.Point(4, 22);
            this.tbpLicense.Name = "tbpLicense";
            this.tbpLicense.Size = new System.Drawing.Size(429, 233);
            this.tbpLicense.TabIndex = 2;
            this.tbpLicense.Text = "  License  ";
            this.tbpLicense.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(31, 166);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(350, 1);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Label1";
            // 
            // chkLicense
            // 
            this.chkLicense.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.chkLicense.Location = new System.Drawing.Point(78, 210);
            this.chkLicense.Name = "chkLicense";
            this.chkLicense.Size = new System.Drawing.Size(280, 17);
            this.chkLicense.TabIndex = 2;
            this.chkLicense.Text = "Souhlasím";
            this.chkLicense.UseVisualStyleBackColor = true;
            // 
            // lblLicense
            // 
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblLicense.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLicense.Location = new System.Drawing.Point(6, 175);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(416, 34);
            this.lblLicense.TabIndex = 2;
            this.lblLicense.Text = "Setup will";
            // 
            // txtLicense
            // 
            this.txtLicense.BackColor = System.Drawing.Color.FromArgb(((int)(248)), ((int)(249)), ((int)(248)));
            this.txtLicense.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.txtLicense.Location = new System.Drawing.Point(6, 3);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.ReadOnly = true;
            this.txtLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLicense.Size = new System.Drawing.Size(416, 159);
            this.txtLicense.TabIndex = 0;
            this.txtLicense.Text = "License";
            // 
            // tbpInstall
            // 
            this.tbpInstall.Controls.Add(this.lblInstall);
            this.tbpInstall.Controls.Add(this.pgbInstall);
            this.tbpInstall.Controls.Add(this.gbxInstall);
            this.tbpInstall.Location = new System.Drawing.Point(4, 22);
            this.tbpInstall.Name = "tbpInstall";
            this.tbpInstall.Size = new System.Drawing.Size(429, 233);
            this.tbpInstall.TabIndex = 4;
            this.tbpInstall.Text = "  Installation  ";
            this.tbpInstall.UseVisualStyleBackColor = true;
            // 
            // lblInstall
            // 
            this.lblInstall.AutoSize = true;
            this.lblInstall.Location = new System.Drawing.Point(23, 18);
            this.lblInstall.Name = "lblInstall";
            this.lblInstall.Size = new System.Drawing.Size(57, 13);
            this.lblInstall.TabIndex = 5;
            this.lblInstall.Text = "Installing...";
            // 
            // pgbInstall
            // 
            this.pgbInstall.Location = new System.Drawing.Point(20, 31);
            this.pgbInstall.Name = "pgbInstall";
            this.pgbInstall.Size = new System.Drawing.Size(388, 24);
            this.pgbInstall.TabIndex = 4;
            // 
            // gbxInstall
            // 
            this.gbxInstall.Controls.Add(this.txtInstall);
            this.gbxInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.gbxInstall.Location = new System.Drawing.Point(20, 61);
            this.gbxInstall.Name = "gbxInstall";
            this.gbxInstall.Size = new System.Drawing.Size(388, 151);
            this.gbxInstall.TabIndex = 3;
            this.gbxInstall.TabStop = false;
            // 
            // txtInstall
            // 
            this.txtInstall.BackColor = System.Drawing.Color.FromArgb(((int)(245)), ((int)(244)), ((int)(240)));
            this.txtInstall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.txtInstall.Location = new System.Drawing.Point(14, 14);
            this.txtInstall.Multiline = true;
            this.txtInstall.Name = "txtInstall";
            this.txtInstall.ReadOnly = true;
            this.txtInstall.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInstall.Size = new System.Drawing.Size(368, 130);
            this.txtInstall.TabIndex = 4;
            // 
            // tbpFinish
            // 
            this.tbpFinish.Controls.Add(this.panCompletion);
            this.tbpFinish.Controls.Add(this.gbxCompletion);
            this.tbpFinish.Location = new System.Drawing.Point(4, 22);
            this.tbpFinish.Name = "tbpFinish";
            this.tbpFinish.Size = new System.Drawing.Size(429, 233);
            this.tbpFinish.TabIndex = 5;
            this.tbpFinish.Text = "  Completion  ";
            this.tbpFinish.UseVisualStyleBackColor = true;
            // 
            // panCompletion
            // 
            this.panCompletion.Controls.Add(this.lblCompletion);
            this.panCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.panCompletion.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panCompletion.Location = new System.Drawing.Point(272, 196);
            this.panCompletion.Name = "panCompletion";
            this.panCompletion.Size = new System.Drawing.Size(127, 25);
            this.panCompletion.TabIndex = 6;
            // 
            // lblCompletion
            // 
            this.lblCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.lblCompletion.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCompletion.Location = new System.Drawing.Point(-2, 5);
            this.lblCompletion.Name = "lblCompletion";
            this.lblCompletion.Size = new System.Drawing.Size(155, 20);
            this.lblCompletion.TabIndex = 4;
            this.lblCompletion.Text = "click Finish this setup";
            // 
            // gbxCompletion
            // 
            this.gbxCompletion.Controls.Add(this.chkMenu);
            this.gbxCompletion.Controls.Add(this.chkDesktop);
            this.gbxCompletion.Controls.Add(this.chkRun);
            this.gbxCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.gbxCompletion.Location = new System.Drawing.Point(20, 19);
            this.gbxCompletion.Name = "gbxCompletion";
            this.gbxCompletion.Size = new System.Drawing.Size(388, 192);
            this.gbxCompletion.TabIndex = 4;
            this.gbxCompletion.TabStop = false;
            this.gbxCompletion.Text = "Zvolte závěrečné úlohy";
            // 
            // chkMenu
            // 
            this.chkMenu.AutoSize = true;
            this.chkMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.chkMenu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.chkMenu.Location = new System.Drawing.Point(50, 40);
            this.chkMenu.Name = "chkMenu";
            this.chkMenu.Size = new System.Drawing.Size(53, 17);
            this.chkMenu.TabIndex = 0;
            this.chkMenu.Text = "Menu";
            this.chkMenu.UseVisualStyleBackColor = true;
            // 
            // chkDesktop
            // 
            this.chkDesktop.AutoSize = true;
            this.chkDesktop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.chkDesktop.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.chkDesktop.Location = new System.Drawing.Point(50, 90);
            this.chkDesktop.Name = "chkDesktop";
            this.chkDesktop.Size = new System.Drawing.Size(59, 17);
            this.chkDesktop.TabIndex = 1;
            this.chkDesktop.Text = "Plocha";
            this.chkDesktop.UseVisualStyleBackColor = true;
            // 
            // chkRun
            // 
            this.chkRun.AutoSize = true;
            this.chkRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.chkRun.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.chkRun.Location = new System.Drawing.Point(50, 140);
            this.chkRun.Name = "chkRun";
            this.chkRun.Size = new System.Drawing.Size(58, 17);
            this.chkRun.TabIndex = 2;
            this.chkRun.Text = "Spustit";
            this.chkRun.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(238));
            this.btnNext.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNext.Location = new System.Drawing.Point(324, 266);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(104, 27);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnBack
            // 
            this.btnBack.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnBack.Location = new System.Drawing.Point(12, 266);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(104, 27);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            // 
            // lblMadeBy
            // 
            this.lblMadeBy.AutoEllipsis = true;
            this.lblMadeBy.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblMadeBy.Location = new System.Drawing.Point(133, 271);
            this.lblMadeBy.Name = "lblMadeBy";
            this.lblMadeBy.Size = new System.Drawing.Size(173, 16);
            this.lblMadeBy.TabIndex = 3;
            this.lblMadeBy.Text = "ObvoZo Install System ";
            this.lblMadeBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fbdFolder
            // 
            this.fbdFolder.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // bgwInstall
            // 
            this.bgwInstall.WorkerReportsProgress = true;
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(440, 299);
            this.Controls.Add(this.lblMadeBy);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.TabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install";
            this.tbpLingua.ResumeLayout(false);
            this.panLingua.ResumeLayout(false);
            this.gbxLingua.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.tbpWelcome.ResumeLayout(false);
            this.tbpWelcome.PerformLayout();
            this.tbpFolder.ResumeLayout(false);
            this.gbxFolder.ResumeLayout(false);
            this.gbxFolder.PerformLayout();
            this.tbpLicense.ResumeLayout(false);
            this.tbpLicense.PerformLayout();
            this.tbpInstall.ResumeLayout(false);
            this.tbpInstall.PerformLayout();
            this.gbxInstall.ResumeLayout(false);
            this.gbxInstall.PerformLayout();
            this.tbpFinish.ResumeLayout(false);
            this.panCompletion.ResumeLayout(false);
            this.gbxCompletion.ResumeLayout(false);
            this.gbxCompletion.PerformLayout();
            this.ResumeLayout(false);
        }

        internal virtual TabPage tbpLingua { get; set; }

        internal virtual TabControl TabControl {
            get {
                return _TabControl;
            }
            set {
                if (_TabControl != null) {
                    _TabControl.Selecting -= TabControl_Selecting;
                }
                _TabControl = value;
                if (_TabControl != null) {
                    _TabControl.Selecting += TabControl_Selecting;
                }
            }
        }
        private TabControl _TabControl;

        internal virtual TabPage tbpWelcome { get; set; }
        internal virtual TabPage tbpFolder { get; set; }
        internal virtual TabPage tbpLicense { get; set; }
        internal virtual TabPage tbpInstall { get; set; }
        internal virtual TabPage tbpFinish { get; set; }
        internal virtual GroupBox gbxLingua { get; set; }

        internal virtual Button btnEN {
            get {
                return _btnEN;
            }
            set {
                if (_btnEN != null) {
                    _btnEN.Click -= btnEN_Click;
                }
                _btnEN = value;
                if (_btnEN != null) {
                    _btnEN.Click += btnEN_Click;
                }
            }
        }
        private Button _btnEN;

        internal virtual Button btnCZ {
            get {
                return _btnCZ;
            }
            set {
                if (_btnCZ != null) {
                    _btnCZ.Click -= btnCZ_Click;
                }
                _btnCZ = value;
                if (_btnCZ != null) {
                    _btnCZ.Click += btnCZ_Click;
                }
            }
        }
        private Button _btnCZ;

        internal virtual Button btnNext {
            get {
                return _btnNext;
            }
            set {
                if (_btnNext != null) {
                    _btnNext.Click -= btnNext_Click;
                }
                _btnNext = value;
                if (_btnNext != null) {
                    _btnNext.Click += btnNext_Click;
                }
            }
        }
        private Button _btnNext;

        internal virtual Button btnBack {
            get {
                return _btnBack;
            }
            set {
                if (_btnBack != null) {
                    _btnBack.Click -= btnBack_Click;
                }
                _btnBack = value;
                if (_btnBack != null) {
                    _btnBack.Click += btnBack_Click;
                }
            }
        }
        private Button _btnBack;

        internal virtual Label lblMadeBy {
            get {
                return _lblMadeBy;
            }
            set {
                if (_lblMadeBy != null) {
                    _lblMadeBy.Click -= lblMadeBy_Click;
                }
                _lblMadeBy = value;
                if (_lblMadeBy != null) {
                    _lblMadeBy.Click += lblMadeBy_Click;
                }
            }
        }
        private Label _lblMadeBy;

        internal virtual ImageList imgLingua { get; set; }

        internal virtual CheckBox chkLicense {
            get {
                return _chkLicense;
            }
            set {
                if (_chkLicense != null) {
                    _chkLicense.CheckedChanged -= chkLicense_CheckedChanged;
                }
                _chkLicense = value;
                if (_chkLicense != null) {
                    _chkLicense.CheckedChanged += chkLicense_CheckedChanged;
                }
            }
        }
        private CheckBox _chkLicense;

        internal virtual Label lblWelcomeHead { get; set; }
        internal virtual Label lblWelcomeInfo { get; set; }
        internal virtual Label lblWelcomeNote { get; set; }
        internal virtual Label lblWelcomeNext { get; set; }
        internal virtual GroupBox gbxFolder { get; set; }
        internal virtual TextBox txtFolder { get; set; }

        internal virtual Button btnFolder {
            get {
                return _btnFolder;
            }
            set {
                if (_btnFolder != null) {
                    _btnFolder.Click -= btnFolder_Click;
                }
                _btnFolder = value;
                if (_btnFolder != null) {
                    _btnFolder.Click += btnFolder_Click;
                }
            }
        }
        private Button _btnFolder;

        internal virtual FolderBrowserDialog fbdFolder { get; set; }
        internal virtual Label lblFolderNeed { get; set; }
        internal virtual Label lblFolderFree { get; set; }
        internal virtual Label lblFolder { get; set; }
        internal virtual TextBox txtLicense { get; set; }
        internal virtual Label lblLicense { get; set; }
        internal virtual Label Label1 { get; set; }
        internal virtual Label lblWelcomeClose { get; set; }
        internal virtual GroupBox gbxInstall { get; set; }
        internal virtual TextBox txtInstall { get; set; }
        internal virtual Panel panLingua { get; set; }
        internal virtual Label lblLingua { get; set; }

        internal virtual ProgressBar pgbInstall { get; set; }

        internal virtual Label lblInstall { get; set; }

        internal virtual BackgroundWorker bgwInstall {
            get {
                return _bgwInstall;
            }
            set {
                if (_bgwInstall != null) {
                    _bgwInstall.RunWorkerCompleted -= bgwInstall_RunWorkerCompleted;
                    _bgwInstall.ProgressChanged -= bgwInstall_ProgressChanged;
                    _bgwInstall.DoWork -= bgwInstall_DoWork;
                }
                _bgwInstall = value;
                if (_bgwInstall != null) {
                    _bgwInstall.RunWorkerCompleted += bgwInstall_RunWorkerCompleted;
                    _bgwInstall.ProgressChanged += bgwInstall_ProgressChanged;
                    _bgwInstall.DoWork += bgwInstall_DoWork;
                }
            }
        }
        private BackgroundWorker _bgwInstall;

        internal virtual CheckBox chkRun { get; set; }
        internal virtual CheckBox chkDesktop { get; set; }
        internal virtual CheckBox chkMenu { get; set; }
        internal virtual GroupBox gbxCompletion { get; set; }
        internal virtual Panel panCompletion { get; set; }
        internal virtual Label lblCompletion { get; set; }
    }
}


#pragma warning restore CS0108
