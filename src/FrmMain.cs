/*
 * Main window of the parking client. Load builds the page controls in InitializeCustom,
 * initializes them, hooks the cashier and session events, connects the shared WSClient, hides the
 * tabs and opens the login dialog. After a successful login the permission flags on the shared
 * FrmLogin decide which tab pages are added back or removed. While the cashier control is visible,
 * the form catches function keys and digit presses and sends them to it. A relogin raised by the
 * session, a logout, or a cancelled login hides the whole tab control again.
 */
using KP352Printer;
using PMS105CL;
using PMS105Client.Properties;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace PMS105Client
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Loaded once, when FrmMain's static fields are first initialized, and shared through the
		/// static field rather than per form instance.
		/// </summary>
		public static ClientConfig clientConfig = Configs.LoadClient();

		/// <summary>
		/// One session for the process: Load subscribes to OnRelogin and connects, LoginLogout logs
		/// out, and FormClosing disconnects.
		/// </summary>
		public static readonly WSClient session = new WSClient();

		/// <summary>
		/// A single login dialog is reused. Its IsAuthenticated decides which branch LoginLogout
		/// takes, and its AUTHO_* flags decide which tabs ShowAuthenticatedMode shows.
		/// </summary>
		public static FrmLogin login = new FrmLogin();

	    /// <summary>
	    /// These page controls are created in InitializeCustom, not by the designer, so they stay
	    /// null until FrmMain_Load has run.
	    /// </summary>
	    private CtrlCashier ctrlCashier;
	    private CtrlGates ctrlGates;
		private CtrlMembers ctrlMembers;
		private CtrlUsers ctrlUsers;
        private CtrlReservedCards ctrlResCards;
        private CtrlSettings ctrlSettings;
		private CtrlAbout ctrlAbout;

		public FrmMain()
		{
			InitializeComponent();
			CenterToScreen();
			// The log file is set before the first Log call so that the construction message lands
			// in it.
			SimpleLog.SetLogFile(Common.clientLogFolderPath, ConfigurationManager.AppSettings["SimpleLog_Prefix"], returnStaticLogFileName: true);
            SimpleLog.Log("PMS105 Demo Constructed.");
            // KeyPreview lets the form see key events before the focused child control, so the
            // cashier shortcuts work wherever focus sits.
            KeyPreview = true;
            KeyDown += FrmMain_KeyDown;
            KeyPress += new KeyPressEventHandler(FrmMain_KeyPress);
        }

        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.F1 through Keys.F12 are consecutive enum values, so this range test covers
            // exactly the twelve function keys. Handled marks the key as consumed by the cashier.
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12 && ctrlCashier.Visible)
            {
                ctrlCashier.HandleShortcut(e.KeyCode);
                e.Handled = true;
            }
        }

        private void FrmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled on KeyPress stops the digit from also being typed into whichever
            // control has focus, so it goes only to the cashier input.
            if (char.IsDigit(e.KeyChar) && ctrlCashier.Visible)
            {
                ctrlCashier.HandleTextInput(e.KeyChar);
                e.Handled = true;
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // InitializeCustom must run before the Init calls and before the OnCreateNewMember
            // subscription, because it creates the controls they use.
            Gates.Load();
            InitializeCustom();
			Text = @"SolneVia - PMS.CLient - For: " + ConfigurationManager.AppSettings["COMPANY_NAME"];
			ctrlServerStatus.Init();
            ctrlCashier.Init();
            ctrlGates.Init();
			ctrlMembers.Init();
			ctrlUsers.Init();
			ctrlResCards.Init();
            ctrlSettings.Init();
			tabMainTabs.Select();
			tabMainTabs.SelectTab(tabCashier);

            ctrlCashier.OnCreateNewMember += OnCreateNewMember;
            // Subscribing before Connect means any relogin the session raises from connection
            // onward reaches the handler.
            session.OnRelogin += OnRelogin;
            session.Connect();
			// The tabs are hidden first. LoginLogout then shows the login dialog if no user is
			// authenticated, and the tabs come back only when authentication succeeds.
			ShowUnauthenticatedMode();
			LoginLogout();
            SetTabFocus("tabCashier");
        }

        /// <summary>
        /// Compares against TabPage.Name as set in the designer, and only ever focuses the cashier
        /// control. Any other name passed in does nothing unless that page is selected.
        /// </summary>
        void SetTabFocus(string tabName)
        {
            if (tabMainTabs.SelectedTab != null && tabMainTabs.SelectedTab.Name == tabName)
            {
                ctrlCashier.SetFocus();
            }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			session.Disconnect();
		}

		private void tsbLoginLogout_Click(object sender, EventArgs e)
		{
			LoginLogout();
		}

		/// <summary>
		/// Works as a toggle. The photo and name are cleared first, so a cancelled or failed login
		/// leaves them blank. ShowAuthenticatedMode fills them again only on success.
		/// </summary>
		private void LoginLogout()
		{
			tsbUserPhoto.Image = null;
			tslUserName.Text = "";
			if (login.IsAuthenticated)
			{
				session.Logout();
				ShowUnauthenticatedMode();
            }
            else
            {
                login.ShowDialog(this);
                if (login.IsAuthenticated)
                {
                    ShowAuthenticatedMode();
                }
            }
		}

		/// <summary>
		/// The socket may raise this event off the UI thread. Invoke is used once the form has a
		/// handle; before that the action runs on the calling thread.
		/// </summary>
		private void OnRelogin(PMSProtocol req, PMSProtocol res)
		{
			Action act = () =>
			{
				ShowUnauthenticatedMode();
			};
			if (IsHandleCreated)
				Invoke(act);
			else
				act();
		}

		/// <summary>
		/// Pages are re-evaluated on every login, so permissions from a previous user never linger.
		/// About is always shown, and Controller, Admin, Report and Tickets are always removed.
		/// </summary>
		private void ShowAuthenticatedMode()
		{
            tabMainTabs.Visible = true;
            tsbUserPhoto.Image = Resources.user;
			tslUserName.Text = session.User;
			tsbLoginLogout.Text = "خروج";
            tsbPassword.Visible = login.AUTHO_EDIT_PASSWORD;
            SetAuthStatus(login.AUTHO_GATES, tabMainTabs, tabGates);
            SetAuthStatus(login.AUTHO_EDIT_MEMBERS, tabMainTabs, tabMembers);
			SetAuthStatus(login.AUTHO_EDIT_USERS, tabMainTabs, tabUsers);
			SetAuthStatus(login.AUTHO_RESERVED_CARDS_PANEL, tabMainTabs, tabReservedCards);
			SetAuthStatus(login.AUTHO_SETTINGS_PANEL, tabMainTabs, tabSettings);
            SetAuthStatus(login.AUTHO_CASHIER_TELLER, tabMainTabs, tabCashier);
            SetAuthStatus(true, tabMainTabs, tabAbout);
            SetAuthStatus(false, tabMainTabs, tabController);
            SetAuthStatus(false, tabMainTabs, tabAdmin);
            SetAuthStatus(false, tabMainTabs, tabReport);
            SetAuthStatus(false, tabMainTabs, tabTickets);
        }

		/// <summary>
		/// The Contains checks make repeated calls harmless. A permitted page that is already
		/// present, or a denied page that is already absent, is left untouched, so no page is added
		/// twice.
		/// </summary>
		private void SetAuthStatus(bool auth, TabControl tabs, TabPage tab)
		{
			if (auth)
			{
				if (!tabs.TabPages.Contains(tab))
				{
					tab.SetVisible(tabs);
				}
			}
			else
			{
				if (tabs.TabPages.Contains(tab))
				{
					tab.SetInvisible();
				}
			}
		}

		/// <summary>
		/// Hides the whole tab control instead of removing pages. The page set from the last login
		/// stays in place until the next ShowAuthenticatedMode recomputes it.
		/// </summary>
		private void ShowUnauthenticatedMode()
		{
			tabMainTabs.Visible = false;

            tsbUserPhoto.Image = null;
			tslUserName.Text = "";
			tsbLoginLogout.Text = "دخول";
            tsbPassword.Visible = false;
        }

        private void FrmMain_VisibleChanged(object sender, EventArgs e)
        {
            SetTabFocus("tabCashier");
        }

        /// <summary>
        /// This handler and VisibleChanged both go through SetTabFocus, which acts only while the
        /// cashier page is selected.
        /// </summary>
        private void tabMainTabs_TabIndexChanged(object sender, EventArgs e)
        {
            SetTabFocus("tabCashier");
        }

        private void tabMainTabs_Selected(object sender, TabControlEventArgs e)
        {
            // Selecting the members page reloads the list with Loadmembers(true).
            // OnCreateNewMember relies on this to show a newly saved member.
            if (e.TabPage == null) return;
            if (e.TabPage.Name == "tabCashier") { ctrlCashier.SetFocus(); }
            if (e.TabPage.Name == "tabMembers") { ctrlMembers.Loadmembers(true); }
        }

        public void OnCreateNewMember(PMS105CL.Provider.Nodes.CashierNode cashier)
        {
            var frm = new FrmMemberData(cashier);
            frm.ShowDialog(this);
            // The member is read before Dispose. After that only the saved flag is read from the
            // disposed form object.
            var member = frm.member;
            frm.Dispose();
            if (frm.saved)
            {
                // A saved dialog whose member is still marked new means no stored record came
                // back, so an error message is shown and the tab switch is skipped.
                if (member.IsNew)
                {
                    MessageBox.Show("لم نتمكن من حفظ البيانات");
                    return;
                }
                // Switching to this page raises Selected, which reloads the member list. A user
                // without the members right has no such page.
                if (tabMainTabs.TabPages.Contains(tabMembers))
                    tabMainTabs.SelectTab(tabMembers);
                MessageBox.Show("تم حفظ بيانات العضو: " + member.first_name);
            }
        }

        private void tsbPassword_Click(object sender, EventArgs e)
        {
            new FrmPassword().ShowDialog(this);
        }

        private void pbParkingLogo_Click(object sender, EventArgs e)
        {
            //test printer
            var j = new Printer();
            j.FormatRtlArbBytes("ش م س | 147");
        }

        /// <summary>
        /// Layout is suspended on each page while its control is added and configured, then resumed
        /// without forcing an immediate layout. Because Dock is Fill, the Location and Size set
        /// here are only starting values that the page's layout replaces.
        /// </summary>
        private void InitializeCustom()
        {
            tabCashier.SuspendLayout();
            tabGates.SuspendLayout();
            tabMembers.SuspendLayout();
            tabUsers.SuspendLayout();
            tabReservedCards.SuspendLayout();
            tabSettings.SuspendLayout();
            tabAbout.SuspendLayout();
            ctrlCashier = new CtrlCashier();
            tabCashier.Controls.Add(ctrlCashier);
            ctrlCashier.Dock = DockStyle.Fill;
            ctrlCashier.Location = new System.Drawing.Point(0, 0);
            ctrlCashier.Name = "ctrlCashier";
            ctrlCashier.RightToLeft = RightToLeft.Yes;
            ctrlCashier.Size = new System.Drawing.Size(1096, 489);
            ctrlCashier.TabIndex = 0;
            ctrlGates = new CtrlGates();
            tabGates.Controls.Add(ctrlGates);
            ctrlGates.Dock = DockStyle.Fill;
            ctrlGates.Location = new System.Drawing.Point(0, 0);
            ctrlGates.Name = "ctrlGates";
            ctrlGates.RightToLeft = RightToLeft.Yes;
            ctrlGates.Size = new System.Drawing.Size(1096, 489);
            ctrlGates.TabIndex = 1;
            ctrlMembers = new CtrlMembers();
            tabMembers.Controls.Add(ctrlMembers);
            ctrlMembers.Dock = DockStyle.Fill;
            ctrlMembers.Location = new System.Drawing.Point(3, 3);
            ctrlMembers.Name = "ctrlMembers";
            ctrlMembers.RightToLeft = RightToLeft.Yes;
            ctrlMembers.Size = new System.Drawing.Size(1090, 483);
            ctrlMembers.TabIndex = 2;
            ctrlUsers = new CtrlUsers();
            tabUsers.Controls.Add(ctrlUsers);
            ctrlUsers.Dock = DockStyle.Fill;
            ctrlUsers.Location = new System.Drawing.Point(3, 3);
            ctrlUsers.Name = "ctrlUsers";
            ctrlUsers.RightToLeft = RightToLeft.Yes;
            ctrlUsers.Size = new System.Drawing.Size(1090, 483);
            ctrlUsers.TabIndex = 3;
            ctrlResCards = new CtrlReservedCards();
            tabReservedCards.Controls.Add(ctrlResCards);
            ctrlResCards.Dock = DockStyle.Fill;
            ctrlResCards.Location = new System.Drawing.Point(3, 3);
            ctrlResCards.Name = "ctrlResCards";
            ctrlResCards.RightToLeft = RightToLeft.Yes;
            ctrlResCards.Size = new System.Drawing.Size(1090, 483);
            ctrlResCards.TabIndex = 4;
            ctrlSettings = new CtrlSettings();
            tabSettings.Controls.Add(ctrlSettings);
            ctrlSettings.Dock = DockStyle.Fill;
            ctrlSettings.Location = new System.Drawing.Point(0, 0);
            ctrlSettings.Name = "ctrlSettings";
            ctrlSettings.RightToLeft = RightToLeft.Yes;
            ctrlSettings.Size = new System.Drawing.Size(1096, 489);
            ctrlSettings.TabIndex = 5;
            ctrlAbout = new CtrlAbout();
            tabAbout.Controls.Add(ctrlAbout);
            ctrlAbout.Dock = DockStyle.Fill;
            ctrlAbout.Location = new System.Drawing.Point(0, 0);
            ctrlAbout.Name = "ctrlAbout";
            ctrlAbout.RightToLeft = RightToLeft.Yes;
            ctrlAbout.Size = new System.Drawing.Size(1096, 489);
            ctrlAbout.TabIndex = 5;
            tabCashier.ResumeLayout(false);
            tabGates.ResumeLayout(false);
            tabMembers.ResumeLayout(false);
            tabUsers.ResumeLayout(false);
            tabReservedCards.ResumeLayout(false);
            tabSettings.ResumeLayout(false);
            tabAbout.ResumeLayout(false);
        }
	}
}
