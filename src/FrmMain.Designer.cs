namespace PMS105Client
{
	partial class FrmMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tabMainTabs = new System.Windows.Forms.TabControl();
			this.tabCashier = new System.Windows.Forms.TabPage();
			this.tabGates = new System.Windows.Forms.TabPage();
			this.tabTickets = new System.Windows.Forms.TabPage();
			this.tabMembers = new System.Windows.Forms.TabPage();
			this.tabAbout = new System.Windows.Forms.TabPage();
			this.tabReport = new System.Windows.Forms.TabPage();
			this.tabUsers = new System.Windows.Forms.TabPage();
			this.tabAdmin = new System.Windows.Forms.TabPage();
			this.tabController = new System.Windows.Forms.TabPage();
			this.tabReservedCards = new System.Windows.Forms.TabPage();
			this.tabSettings = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbLoginLogout = new System.Windows.Forms.ToolStripButton();
			this.tsbPassword = new System.Windows.Forms.ToolStripButton();
			this.tsbUserPhoto = new System.Windows.Forms.ToolStripButton();
			this.tslUserName = new System.Windows.Forms.ToolStripLabel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.pbParkingLogo = new System.Windows.Forms.PictureBox();
			this.ctrlServerStatus = new PMS105Client.CtrlServerStatus();
			this.tableLayoutPanel1.SuspendLayout();
			this.tabMainTabs.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tabMainTabs, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel7, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1110, 794);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tabMainTabs
			// 
			this.tabMainTabs.Controls.Add(this.tabCashier);
			this.tabMainTabs.Controls.Add(this.tabGates);
			this.tabMainTabs.Controls.Add(this.tabTickets);
			this.tabMainTabs.Controls.Add(this.tabMembers);
			this.tabMainTabs.Controls.Add(this.tabAbout);
			this.tabMainTabs.Controls.Add(this.tabReport);
			this.tabMainTabs.Controls.Add(this.tabUsers);
			this.tabMainTabs.Controls.Add(this.tabAdmin);
			this.tabMainTabs.Controls.Add(this.tabController);
			this.tabMainTabs.Controls.Add(this.tabReservedCards);
			this.tabMainTabs.Controls.Add(this.tabSettings);
			this.tabMainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMainTabs.Location = new System.Drawing.Point(3, 3);
			this.tabMainTabs.Name = "tabMainTabs";
			this.tabMainTabs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tabMainTabs.RightToLeftLayout = true;
			this.tabMainTabs.SelectedIndex = 0;
			this.tabMainTabs.Size = new System.Drawing.Size(1104, 748);
			this.tabMainTabs.TabIndex = 0;
			this.tabMainTabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabMainTabs_Selected);
			this.tabMainTabs.TabIndexChanged += new System.EventHandler(this.tabMainTabs_TabIndexChanged);
			// 
			// tabCashier
			// 
			this.tabCashier.Location = new System.Drawing.Point(4, 22);
			this.tabCashier.Name = "tabCashier";
			this.tabCashier.Size = new System.Drawing.Size(1096, 722);
			this.tabCashier.TabIndex = 7;
			this.tabCashier.Text = "كاشير";
			this.tabCashier.UseVisualStyleBackColor = true;
			// 
			// tabGates
			// 
			this.tabGates.Location = new System.Drawing.Point(4, 22);
			this.tabGates.Name = "tabGates";
			this.tabGates.Size = new System.Drawing.Size(1096, 722);
			this.tabGates.TabIndex = 8;
			this.tabGates.Text = "بوابات";
			this.tabGates.UseVisualStyleBackColor = true;
			// 
			// tabTickets
			// 
			this.tabTickets.Location = new System.Drawing.Point(4, 22);
			this.tabTickets.Name = "tabTickets";
			this.tabTickets.Padding = new System.Windows.Forms.Padding(3);
			this.tabTickets.Size = new System.Drawing.Size(1096, 722);
			this.tabTickets.TabIndex = 0;
			this.tabTickets.Text = " تذاكر";
			this.tabTickets.UseVisualStyleBackColor = true;
			// 
			// tabMembers
			// 
			this.tabMembers.Location = new System.Drawing.Point(4, 22);
			this.tabMembers.Name = "tabMembers";
			this.tabMembers.Padding = new System.Windows.Forms.Padding(3);
			this.tabMembers.Size = new System.Drawing.Size(1096, 722);
			this.tabMembers.TabIndex = 1;
			this.tabMembers.Text = "أعضاء";
			this.tabMembers.UseVisualStyleBackColor = true;
			// 
			// tabAbout
			// 
			this.tabAbout.Location = new System.Drawing.Point(4, 22);
			this.tabAbout.Name = "tabCtrlAbout";
			this.tabAbout.Size = new System.Drawing.Size(1096, 722);
			this.tabAbout.TabIndex = 6;
			this.tabAbout.Text = "من نحن";
			this.tabAbout.UseVisualStyleBackColor = true;
			// 
			// tabReport
			// 
			this.tabReport.Location = new System.Drawing.Point(4, 22);
			this.tabReport.Name = "tabReport";
			this.tabReport.Size = new System.Drawing.Size(1096, 722);
			this.tabReport.TabIndex = 2;
			this.tabReport.Text = "تقرير";
			this.tabReport.UseVisualStyleBackColor = true;
			// 
			// tabUsers
			// 
			this.tabUsers.Location = new System.Drawing.Point(4, 22);
			this.tabUsers.Name = "tabUsers";
			this.tabUsers.Size = new System.Drawing.Size(1096, 722);
			this.tabUsers.TabIndex = 3;
			this.tabUsers.Text = "مستخدمون";
			this.tabUsers.UseVisualStyleBackColor = true;
			// 
			// tabAdmin
			// 
			this.tabAdmin.Location = new System.Drawing.Point(4, 22);
			this.tabAdmin.Name = "tabAdmin";
			this.tabAdmin.Size = new System.Drawing.Size(1096, 722);
			this.tabAdmin.TabIndex = 4;
			this.tabAdmin.Text = "تحكم كامل";
			this.tabAdmin.UseVisualStyleBackColor = true;
			// 
			// tabController
			// 
			this.tabController.Location = new System.Drawing.Point(4, 22);
			this.tabController.Name = "tabController";
			this.tabController.Size = new System.Drawing.Size(1096, 722);
			this.tabController.TabIndex = 5;
			this.tabController.Text = "معلومات الوحدة";
			this.tabController.UseVisualStyleBackColor = true;
			// 
			// tabReservedCards
			// 
			this.tabReservedCards.Location = new System.Drawing.Point(4, 22);
			this.tabReservedCards.Name = "tabReservedCards";
			this.tabReservedCards.Size = new System.Drawing.Size(1096, 722);
			this.tabReservedCards.TabIndex = 9;
			this.tabReservedCards.Text = "بطاقات الاشتراك";
			this.tabReservedCards.UseVisualStyleBackColor = true;
			// 
			// tabSettings
			// 
			this.tabSettings.Location = new System.Drawing.Point(4, 22);
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.Size = new System.Drawing.Size(1096, 722);
			this.tabSettings.TabIndex = 10;
			this.tabSettings.Text = "الإعدادات";
			this.tabSettings.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 3;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanel7.Controls.Add(this.toolStrip1, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.pbParkingLogo, 1, 0);
			this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel6, 2, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 757);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(1104, 34);
			this.tableLayoutPanel7.TabIndex = 2;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbLoginLogout,
			this.tsbPassword,
			this.tsbUserPhoto,
			this.tslUserName});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(263, 34);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbLoginLogout
			// 
			this.tsbLoginLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbLoginLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoginLogout.Image")));
			this.tsbLoginLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbLoginLogout.Name = "tsbLoginLogout";
			this.tsbLoginLogout.Size = new System.Drawing.Size(23, 31);
			this.tsbLoginLogout.Text = "خروج";
			this.tsbLoginLogout.Click += new System.EventHandler(this.tsbLoginLogout_Click);
			// 
			// tsbPassword
			// 
			this.tsbPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPassword.Image = ((System.Drawing.Image)(resources.GetObject("tsbPassword.Image")));
			this.tsbPassword.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPassword.Name = "tsbPassword";
			this.tsbPassword.Size = new System.Drawing.Size(23, 31);
			this.tsbPassword.Text = "تغير كلمة المرور";
			this.tsbPassword.Click += new System.EventHandler(this.tsbPassword_Click);
			// 
			// tsbUserPhoto
			// 
			this.tsbUserPhoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbUserPhoto.Image = ((System.Drawing.Image)(resources.GetObject("tsbUserPhoto.Image")));
			this.tsbUserPhoto.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbUserPhoto.Name = "tsbUserPhoto";
			this.tsbUserPhoto.Size = new System.Drawing.Size(23, 31);
			// 
			// tslUserName
			// 
			this.tslUserName.Name = "tslUserName";
			this.tslUserName.Size = new System.Drawing.Size(59, 31);
			this.tslUserName.Text = "username";
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 1;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.Controls.Add(this.ctrlServerStatus, 0, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(316, 3);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(785, 28);
			this.tableLayoutPanel6.TabIndex = 5;
			// 
			// pbParkingLogo
			// 
			this.pbParkingLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbParkingLogo.Image = global::PMS105Client.Properties.Resources.parking;
			this.pbParkingLogo.Name = "pbParkingLogo";
			this.pbParkingLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbParkingLogo.Click += new System.EventHandler(this.pbParkingLogo_Click);
			// 
			// ctrlServerStatus
			// 
			this.ctrlServerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlServerStatus.Location = new System.Drawing.Point(3, 3);
			this.ctrlServerStatus.Name = "ctrlServerStatus";
			this.ctrlServerStatus.Size = new System.Drawing.Size(779, 22);
			this.ctrlServerStatus.TabIndex = 5;
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1110, 794);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmMain";
			this.Text = "SolneVia PMS105 Client";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.VisibleChanged += new System.EventHandler(this.FrmMain_VisibleChanged);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tabMainTabs.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private CtrlServerStatus ctrlServerStatus;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TabControl tabMainTabs;
		private System.Windows.Forms.TabPage tabTickets;
		private System.Windows.Forms.TabPage tabMembers;
		private System.Windows.Forms.TabPage tabCashier;
		private System.Windows.Forms.TabPage tabAbout;
		private System.Windows.Forms.TabPage tabReport;
		private System.Windows.Forms.TabPage tabUsers;
		private System.Windows.Forms.TabPage tabAdmin;
		private System.Windows.Forms.TabPage tabController;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TabPage tabGates;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbLoginLogout;
		private System.Windows.Forms.ToolStripLabel tslUserName;
		private System.Windows.Forms.ToolStripButton tsbUserPhoto;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.ToolStripButton tsbPassword;
		private System.Windows.Forms.TabPage tabReservedCards;
		private System.Windows.Forms.TabPage tabSettings;
		private System.Windows.Forms.PictureBox pbParkingLogo;
	}
}
