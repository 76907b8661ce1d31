namespace PDF_Print_Server_Setup
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.DrukarkaBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.InstalledPrintersComboBox = new System.Windows.Forms.ComboBox();
            this.RozszerzeniaBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ExtensionDeleteBtn = new System.Windows.Forms.Button();
            this.ExtensionEditBtn = new System.Windows.Forms.Button();
            this.ExtensionAddBtn = new System.Windows.Forms.Button();
            this.ExtensionComboBox = new System.Windows.Forms.ComboBox();
            this.SetupSaveBtn = new System.Windows.Forms.Button();
            this.DirectoryGroupBox = new System.Windows.Forms.GroupBox();
            this.DirectoryNameBrowseBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DirectoryName = new System.Windows.Forms.TextBox();
            this.serverStartBtn = new System.Windows.Forms.Button();
            this.ConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.serverStopBtn = new System.Windows.Forms.Button();
            this.PDFFormStatusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.PDFNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.PDFNotifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uruchomSerwerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zatrzymajSerwerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zakończToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseAppOnFormClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DrukarkaBox.SuspendLayout();
            this.RozszerzeniaBox.SuspendLayout();
            this.DirectoryGroupBox.SuspendLayout();
            this.ConfigGroupBox.SuspendLayout();
            this.PDFFormStatusBar.SuspendLayout();
            this.PDFNotifyIconMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DrukarkaBox
            // 
            this.DrukarkaBox.Controls.Add(this.label1);
            this.DrukarkaBox.Controls.Add(this.InstalledPrintersComboBox);
            this.DrukarkaBox.Location = new System.Drawing.Point(10, 16);
            this.DrukarkaBox.Name = "DrukarkaBox";
            this.DrukarkaBox.Size = new System.Drawing.Size(243, 84);
            this.DrukarkaBox.TabIndex = 0;
            this.DrukarkaBox.TabStop = false;
            this.DrukarkaBox.Text = "Drukarka";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Używana drukarka:";
            // 
            // InstalledPrintersComboBox
            // 
            this.InstalledPrintersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InstalledPrintersComboBox.FormattingEnabled = true;
            this.InstalledPrintersComboBox.Location = new System.Drawing.Point(53, 48);
            this.InstalledPrintersComboBox.Name = "InstalledPrintersComboBox";
            this.InstalledPrintersComboBox.Size = new System.Drawing.Size(184, 21);
            this.InstalledPrintersComboBox.TabIndex = 0;
            this.InstalledPrintersComboBox.SelectedIndexChanged += new System.EventHandler(this.InstalledPrintersComboBox_SelectedIndexChanged);
            // 
            // RozszerzeniaBox
            // 
            this.RozszerzeniaBox.Controls.Add(this.label2);
            this.RozszerzeniaBox.Controls.Add(this.ExtensionDeleteBtn);
            this.RozszerzeniaBox.Controls.Add(this.ExtensionEditBtn);
            this.RozszerzeniaBox.Controls.Add(this.ExtensionAddBtn);
            this.RozszerzeniaBox.Controls.Add(this.ExtensionComboBox);
            this.RozszerzeniaBox.Location = new System.Drawing.Point(259, 19);
            this.RozszerzeniaBox.Name = "RozszerzeniaBox";
            this.RozszerzeniaBox.Size = new System.Drawing.Size(251, 84);
            this.RozszerzeniaBox.TabIndex = 1;
            this.RozszerzeniaBox.TabStop = false;
            this.RozszerzeniaBox.Text = "Rozszerzenia";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rozszerzenie:";
            // 
            // ExtensionDeleteBtn
            // 
            this.ExtensionDeleteBtn.Enabled = false;
            this.ExtensionDeleteBtn.Location = new System.Drawing.Point(168, 46);
            this.ExtensionDeleteBtn.Name = "ExtensionDeleteBtn";
            this.ExtensionDeleteBtn.Size = new System.Drawing.Size(75, 23);
            this.ExtensionDeleteBtn.TabIndex = 3;
            this.ExtensionDeleteBtn.Text = "Usuń";
            this.ExtensionDeleteBtn.UseVisualStyleBackColor = true;
            this.ExtensionDeleteBtn.Click += new System.EventHandler(this.ExtensionDeleteBtn_Click);
            // 
            // ExtensionEditBtn
            // 
            this.ExtensionEditBtn.Enabled = false;
            this.ExtensionEditBtn.Location = new System.Drawing.Point(87, 46);
            this.ExtensionEditBtn.Name = "ExtensionEditBtn";
            this.ExtensionEditBtn.Size = new System.Drawing.Size(75, 23);
            this.ExtensionEditBtn.TabIndex = 2;
            this.ExtensionEditBtn.Text = "Edytuj";
            this.ExtensionEditBtn.UseVisualStyleBackColor = true;
            this.ExtensionEditBtn.Click += new System.EventHandler(this.ExtensionEditBtn_Click);
            // 
            // ExtensionAddBtn
            // 
            this.ExtensionAddBtn.Location = new System.Drawing.Point(6, 46);
            this.ExtensionAddBtn.Name = "ExtensionAddBtn";
            this.ExtensionAddBtn.Size = new System.Drawing.Size(75, 23);
            this.ExtensionAddBtn.TabIndex = 1;
            this.ExtensionAddBtn.Text = "Dodaj";
            this.ExtensionAddBtn.UseVisualStyleBackColor = true;
            this.ExtensionAddBtn.Click += new System.EventHandler(this.ExtensionAddBtn_Click);
            // 
            // ExtensionComboBox
            // 
            this.ExtensionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExtensionComboBox.FormattingEnabled = true;
            this.ExtensionComboBox.Location = new System.Drawing.Point(161, 19);
            this.ExtensionComboBox.Name = "ExtensionComboBox";
            this.ExtensionComboBox.Size = new System.Drawing.Size(82, 21);
            this.ExtensionComboBox.TabIndex = 0;
            this.ExtensionComboBox.SelectedIndexChanged += new System.EventHandler(this.ExtensionComboBox_SelectedIndexChanged);
            // 
            // SetupSaveBtn
            // 
            this.SetupSaveBtn.Location = new System.Drawing.Point(435, 203);
            this.SetupSaveBtn.Name = "SetupSaveBtn";
            this.SetupSaveBtn.Size = new System.Drawing.Size(75, 23);
            this.SetupSaveBtn.TabIndex = 2;
            this.SetupSaveBtn.Text = "Zapisz";
            this.SetupSaveBtn.UseVisualStyleBackColor = true;
            this.SetupSaveBtn.Click += new System.EventHandler(this.SetupSaveBtn_Click);
            // 
            // DirectoryGroupBox
            // 
            this.DirectoryGroupBox.Controls.Add(this.DirectoryNameBrowseBtn);
            this.DirectoryGroupBox.Controls.Add(this.label3);
            this.DirectoryGroupBox.Controls.Add(this.DirectoryName);
            this.DirectoryGroupBox.Location = new System.Drawing.Point(10, 106);
            this.DirectoryGroupBox.Name = "DirectoryGroupBox";
            this.DirectoryGroupBox.Size = new System.Drawing.Size(243, 93);
            this.DirectoryGroupBox.TabIndex = 4;
            this.DirectoryGroupBox.TabStop = false;
            this.DirectoryGroupBox.Text = "Katalog";
            // 
            // DirectoryNameBrowseBtn
            // 
            this.DirectoryNameBrowseBtn.Location = new System.Drawing.Point(162, 59);
            this.DirectoryNameBrowseBtn.Name = "DirectoryNameBrowseBtn";
            this.DirectoryNameBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.DirectoryNameBrowseBtn.TabIndex = 2;
            this.DirectoryNameBrowseBtn.Text = "Przeglądaj...";
            this.DirectoryNameBrowseBtn.UseVisualStyleBackColor = true;
            this.DirectoryNameBrowseBtn.Click += new System.EventHandler(this.DirectoryNameBrowseBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Obserwowany folder:";
            // 
            // DirectoryName
            // 
            this.DirectoryName.Location = new System.Drawing.Point(6, 33);
            this.DirectoryName.Name = "DirectoryName";
            this.DirectoryName.ReadOnly = true;
            this.DirectoryName.Size = new System.Drawing.Size(231, 20);
            this.DirectoryName.TabIndex = 0;
            // 
            // serverStartBtn
            // 
            this.serverStartBtn.Location = new System.Drawing.Point(184, 265);
            this.serverStartBtn.Name = "serverStartBtn";
            this.serverStartBtn.Size = new System.Drawing.Size(158, 49);
            this.serverStartBtn.TabIndex = 5;
            this.serverStartBtn.Text = "URUCHOM SERWER";
            this.serverStartBtn.UseVisualStyleBackColor = true;
            this.serverStartBtn.Click += new System.EventHandler(this.serverStartBtn_Click);
            // 
            // ConfigGroupBox
            // 
            this.ConfigGroupBox.Controls.Add(this.DirectoryGroupBox);
            this.ConfigGroupBox.Controls.Add(this.SetupSaveBtn);
            this.ConfigGroupBox.Controls.Add(this.RozszerzeniaBox);
            this.ConfigGroupBox.Controls.Add(this.DrukarkaBox);
            this.ConfigGroupBox.Location = new System.Drawing.Point(12, 27);
            this.ConfigGroupBox.Name = "ConfigGroupBox";
            this.ConfigGroupBox.Size = new System.Drawing.Size(516, 232);
            this.ConfigGroupBox.TabIndex = 6;
            this.ConfigGroupBox.TabStop = false;
            this.ConfigGroupBox.Text = "Konfiguracja";
            // 
            // serverStopBtn
            // 
            this.serverStopBtn.Enabled = false;
            this.serverStopBtn.Location = new System.Drawing.Point(364, 265);
            this.serverStopBtn.Name = "serverStopBtn";
            this.serverStopBtn.Size = new System.Drawing.Size(158, 49);
            this.serverStopBtn.TabIndex = 7;
            this.serverStopBtn.Text = "ZATRZYMAJ SERWER";
            this.serverStopBtn.UseVisualStyleBackColor = true;
            this.serverStopBtn.Click += new System.EventHandler(this.serverStopBtn_Click);
            // 
            // PDFFormStatusBar
            // 
            this.PDFFormStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.PDFFormStatusBar.Location = new System.Drawing.Point(0, 324);
            this.PDFFormStatusBar.Name = "PDFFormStatusBar";
            this.PDFFormStatusBar.Size = new System.Drawing.Size(543, 22);
            this.PDFFormStatusBar.TabIndex = 8;
            this.PDFFormStatusBar.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.toolStripStatusLabel1.LinkColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabel1.Text = "Jan Nowakowski";
            this.toolStripStatusLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // PDFNotifyIcon
            // 
            this.PDFNotifyIcon.ContextMenuStrip = this.PDFNotifyIconMenu;
            this.PDFNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("PDFNotifyIcon.Icon")));
            this.PDFNotifyIcon.Text = "PDF Print Server";
            this.PDFNotifyIcon.Visible = true;
            this.PDFNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PDFNotifyIcon_DoubleClick);
            // 
            // PDFNotifyIconMenu
            // 
            this.PDFNotifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uruchomSerwerToolStripMenuItem,
            this.zatrzymajSerwerToolStripMenuItem,
            this.toolStripSeparator1,
            this.zakończToolStripMenuItem});
            this.PDFNotifyIconMenu.Name = "PDFNotifyIconMenu";
            this.PDFNotifyIconMenu.Size = new System.Drawing.Size(170, 76);
            this.PDFNotifyIconMenu.Text = "Menu";
            // 
            // uruchomSerwerToolStripMenuItem
            // 
            this.uruchomSerwerToolStripMenuItem.Name = "uruchomSerwerToolStripMenuItem";
            this.uruchomSerwerToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.uruchomSerwerToolStripMenuItem.Text = "Uruchom serwer";
            this.uruchomSerwerToolStripMenuItem.Click += new System.EventHandler(this.serverStartBtn_Click);
            // 
            // zatrzymajSerwerToolStripMenuItem
            // 
            this.zatrzymajSerwerToolStripMenuItem.Enabled = false;
            this.zatrzymajSerwerToolStripMenuItem.Name = "zatrzymajSerwerToolStripMenuItem";
            this.zatrzymajSerwerToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zatrzymajSerwerToolStripMenuItem.Text = "Zatrzymaj serwer";
            this.zatrzymajSerwerToolStripMenuItem.Click += new System.EventHandler(this.serverStopBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(166, 6);
            // 
            // zakończToolStripMenuItem
            // 
            this.zakończToolStripMenuItem.Name = "zakończToolStripMenuItem";
            this.zakończToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zakończToolStripMenuItem.Text = "Zakończ";
            this.zakończToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(543, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseAppOnFormClose,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
            this.toolStripMenuItem1.Text = "Menu";
            // 
            // CloseAppOnFormClose
            // 
            this.CloseAppOnFormClose.CheckOnClick = true;
            this.CloseAppOnFormClose.Name = "CloseAppOnFormClose";
            this.CloseAppOnFormClose.Size = new System.Drawing.Size(307, 22);
            this.CloseAppOnFormClose.Text = "Zamknięcie okna powoduje zamknięcie aplikacji";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(304, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 346);
            this.Controls.Add(this.PDFFormStatusBar);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ConfigGroupBox);
            this.Controls.Add(this.serverStartBtn);
            this.Controls.Add(this.serverStopBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "PDF Print Server GUI";
            this.DrukarkaBox.ResumeLayout(false);
            this.DrukarkaBox.PerformLayout();
            this.RozszerzeniaBox.ResumeLayout(false);
            this.RozszerzeniaBox.PerformLayout();
            this.DirectoryGroupBox.ResumeLayout(false);
            this.DirectoryGroupBox.PerformLayout();
            this.ConfigGroupBox.ResumeLayout(false);
            this.PDFFormStatusBar.ResumeLayout(false);
            this.PDFFormStatusBar.PerformLayout();
            this.PDFNotifyIconMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox DrukarkaBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox InstalledPrintersComboBox;
        private System.Windows.Forms.GroupBox RozszerzeniaBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ExtensionDeleteBtn;
        private System.Windows.Forms.Button ExtensionEditBtn;
        private System.Windows.Forms.Button ExtensionAddBtn;
        private System.Windows.Forms.ComboBox ExtensionComboBox;
        private System.Windows.Forms.Button SetupSaveBtn;
        private System.Windows.Forms.GroupBox DirectoryGroupBox;
        private System.Windows.Forms.Button DirectoryNameBrowseBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox DirectoryName;
        private System.Windows.Forms.Button serverStartBtn;
        private System.Windows.Forms.GroupBox ConfigGroupBox;
        private System.Windows.Forms.Button serverStopBtn;
        private System.Windows.Forms.StatusStrip PDFFormStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.NotifyIcon PDFNotifyIcon;
        private System.Windows.Forms.ContextMenuStrip PDFNotifyIconMenu;
        private System.Windows.Forms.ToolStripMenuItem uruchomSerwerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zatrzymajSerwerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem zakończToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CloseAppOnFormClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;

    }
}
