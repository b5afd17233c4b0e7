/*
 * Drives the client's forms, controls and session against the in-memory PmsServer, checking both
 * what the screens show and what the server recorded. Each test runs its body through Run and
 * mostly starts with LoginAs. Replies arrive later, so results are waited for with Until rather
 * than read at once. Tests reach private controls and fields by name, so renaming one in a form
 * breaks them. Lines given to Server.ConsoleLine issue, enter and exit tickets, and DialCount
 * comparisons show that refused input sent no request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;
using Xunit;
using static PMS105Client.Tests.Ui;

namespace PMS105Client.Tests
{
    public class ClientTests
    {
        [Fact]
        public void Session_connects_to_the_server()
        {
            Run(() =>
            {
                var connected = false;
                Session.Disconnect();
                Session.OnConnected += () => connected = true;
                Session.Connect();
                // Both the event and the session's own flag must agree before the first part
                // passes.
                Until(() => connected && Session.IsConnected);

                // A connect that fails leaves the heartbeat running, and it connects once the server answers.
                var url = Field<string>(Session, "svcUrl");
                Session.Disconnect();
                // The changed URL makes this connect fail; the original is restored before the
                // wait so the retry can reach the server.
                SetField(Session, "svcUrl", url + "-missing");
                Session.Connect();
                Assert.False(Session.IsConnected);
                SetField(Session, "svcUrl", url);
                SetField(Session, "beatElapsed", Field<long>(Session, "timeout"));
                Until(() => Session.IsConnected);
            });
        }

        [Fact]
        public void Login_dialog_reads_the_rights_an_unknown_token_asks_for_relogin_and_logout_clears_the_token()
        {
            Run(() =>
            {
                LoginAs("*", "*");
                var login = FrmMain.login;
                // FrmLogin calls Invoke when a login is refused, which needs a window handle, and
                // this dialog is not shown here.
                Call(login, "CreateHandle");
                SubmitLogin(login, "admin", "admin");
                // The server's built-in admin account has every right set.
                Until(() => login.AUTHO_CASHIER_TELLER && login.AUTHO_EDIT_USERS && login.AUTHO_SETTINGS_PANEL && login.AUTHO_GATES);

                var relogin = false;
                PMSProtocolEvent onRelogin = (req, res) => relogin = true;
                Session.OnRelogin += onRelogin;
                // With its tokens cleared, the server answers the next non-login command with
                // relogin.
                Server.tokens.Clear();
                Session.Refresh();
                Until(() => relogin);
                Session.OnRelogin -= onRelogin;

                AwaitLogin(() => Session.Logout());
                // Rights depend on IsAuthenticated, so they drop with the logout even though the
                // dialog still holds the admin record.
                Assert.False(login.IsAuthenticated);
                Assert.False(login.AUTHO_CASHIER_TELLER);

                SetText(login, "txtPassword", "wrong");
                // No server user matches this password, so no token comes back and OnLoggedIn
                // writes the refusal message.
                Click(login, "btnLogin");
                Until(() => Text(login, "lblMessage") == "اسم المستخدم أو كلمة المرور خطأ");
                Assert.False(login.IsAuthenticated);
            });
        }

        [Fact]
        public void Empty_input_is_refused_with_a_message_and_sends_nothing()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                // Every screen below is given empty input; the count taken here must be unchanged
                // at the end.
                var sent = Session.DialCount;
                var login = FrmMain.login;
                SubmitLogin(login, "admin", "");
                // The form is never shown, so its Load lookup for card 55 never runs, and the
                // empty first name stops the save.
                var member = new FrmMemberData(new CashierNode { card = 55 });
                Click(member, "btnSave");
                var cashier = new CtrlCashier();
                // F1 and F3 with no ticket number typed are both refused at the cashier.
                cashier.HandleShortcut(Keys.F1);
                Assert.Equal("أدخل رقم التذكرة", Text(cashier, "lblMessage"));
                cashier.HandleShortcut(Keys.F3);
                var gates = new CtrlGates();
                Click(gates, "btnPrint");
                var users = new CtrlUsers();
                Click(users, "btnSave");
                var license = new FrmLicense();
                Click(license, "btnActivate");
                var password = new FrmPassword();
                Click(password, "btnSave");

                Assert.Equal(sent, Session.DialCount);
                // Each refusal must also leave a message on its screen.
                foreach (var screen in new Control[] { login, member, cashier, gates, users, license, password })
                    Assert.NotEqual("", Text(screen, "lblMessage"));
            });
        }

        [Fact]
        public void A_user_saved_in_the_users_tab_logs_in_with_only_the_cashier_and_about_tabs()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                var users = new CtrlUsers();
                users.Init();
                Shown(users);
                Click(users, "btnNew");
                // btnNew put a fresh UserNode into the property grid; the test fills that same
                // object before saving it.
                var user = (UserNode)Field<PropertyGrid>(users, "pgUser").SelectedObject;
                user.user_name = "teller";
                user.password = "t1";
                user.cashier_teller = true;
                Click(users, "btnSave");
                // The server keeps one user per name, replacing any earlier record of the same
                // name.
                Until(() => Server.users.Any(u => u.user_name == "teller"));

                var login = FrmMain.login;
                Call(login, "CreateHandle");
                SubmitLogin(login, "teller", "t1");
                Until(() => login.AUTHO_CASHIER_TELLER);
                Assert.False(login.AUTHO_EDIT_USERS);

                var main = new FrmMain();
                // ShowAuthenticatedMode builds the tabs from the rights of FrmMain.login, which
                // here grant only the cashier; the names are sorted so tab order does not matter.
                Call(main, "ShowAuthenticatedMode");
                var tabs = Field<TabControl>(main, "tabMainTabs").TabPages.Cast<TabPage>().Select(t => t.Name);
                Assert.Equal(new[] { "tabCashier", "tabCtrlAbout" }, tabs.OrderBy(n => n));
            });
        }

        [Fact]
        public void Licence_is_not_verified_its_statement_is_read_and_activation_is_refused()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                bool? verified = null;
                Action<bool> onVerification = v => verified = v;
                Session.OnVerificationChanged += onVerification;
                Session.Verify();
                // The server never answers verify directly; it pushes a verify message with false,
                // which must reach OnVerificationChanged.
                Until(() => verified == false);
                Session.OnVerificationChanged -= onVerification;

                Session.License();
                Until(() => !string.IsNullOrEmpty(Session.LicenseStatement) && !string.IsNullOrEmpty(Session.LicenseRequest));
                var license = new FrmLicense();
                license.Show();
                license.Init(Session.LicenseStatement, Session.LicenseRequest);
                Assert.Equal(Session.LicenseRequest, Text(license, "txtRequest"));
                SetText(license, "txtKey", "ABCD-1234");
                Click(license, "btnActivate");
                // The server refuses every key, and the form shows its reply after a fixed prefix.
                Until(() => Text(license, "lblMessage").EndsWith("refused"));
            });
        }

        [Fact]
        public void A_server_state_other_than_ok_is_an_error_and_sizes_read_in_kb()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                var status = new CtrlServerStatus();
                SetField(status, "session", Session);
                var refresh = Field<ToolStripButton>(status, "tsbtnRefresh");
                // Any state text other than ok must be reported as a server error, and ok clears
                // it again.
                Server.state = "controller offline";
                refresh.PerformClick();
                Until(() => Session.ServerError);
                Server.state = "ok";
                refresh.PerformClick();
                Until(() => !Session.ServerError);

                // A fresh WSClient has moved no data, giving 0kb; 1536 bytes set as messagesSize
                // read as 1536 / 1024 = 1.5kb in the down size.
                var client = new WSClient();
                SetField(status, "session", client);
                status.UpdateInfSafe();
                Assert.Equal("0kb", Text(status, "tslbUpSize"));
                SetField(client, "messagesSize", 1536L);
                status.UpdateInfSafe();
                Assert.Equal("1.5kb", Text(status, "tslbDownSize"));
            });
        }

        [Fact]
        public void Cashier_looks_up_a_ticket_typed_anywhere_and_pays_it()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                Server.ConsoleLine("issued 3001");
                var cashier = Shown(new CtrlCashier());
                cashier.Init();
                // Characters go to HandleTextInput one by one, as typing would deliver them.
                foreach (var c in "3001")
                    cashier.HandleTextInput(c);
                cashier.HandleShortcut(Keys.F1);
                // A ticket issued moments ago is billed for at least one hour: elapsed hours round
                // up to 0 or 1, Math.Max lifts them to 1, and 1 × hour_price, 5 by default, is
                // due.
                Until(() => Text(cashier, "lblDue") == "المبلغ المستحق: " + Server.configs.hour_price);
                cashier.HandleShortcut(Keys.F3);
                // F3 pays the looked-up ticket, which the server marks paid.
                Until(() => Server.tickets.Single(t => t.ticket == "3001").paid);
            });
        }

        [Fact]
        public void Cashier_adds_the_lost_ticket_fine_and_reports_an_unknown_ticket()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                Server.ConsoleLine("issued 3002");
                var cashier = Shown(new CtrlCashier());
                cashier.Init();
                cashier.HandleTextInput('3');
                "002".ToList().ForEach(cashier.HandleTextInput);
                cashier.HandleShortcut(Keys.F2);
                // The fine label must show lost_ticket_fine, 50 by default, and the reason lost,
                // which the server sets only when the lost flag is 1.
                Until(() => Text(cashier, "lblFine") == "الغرامة: " + Server.configs.lost_ticket_fine + " lost");

                cashier.HandleShortcut(Keys.F5);
                "9999".ToList().ForEach(cashier.HandleTextInput);
                cashier.HandleShortcut(Keys.F1);
                // No issued ticket is 9999, so the server's cashier answer stays empty and the
                // screen reports the number.
                Until(() => Text(cashier, "lblMessage") == "تذكرة غير معروفة: 9999");
                var sent = Session.DialCount;
                cashier.HandleShortcut(Keys.F3);
                // Paying after a failed lookup must send nothing.
                Assert.Equal(sent, Session.DialCount);
            });
        }

        [Fact]
        public void Gates_list_pushed_events_and_open_the_chosen_gate()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                Gates.Load();
                var gates = Shown(new CtrlGates());
                gates.Init();
                Server.ConsoleLine("enter 2001");
                // The console line is broadcast to every client whether or not ticket 2001 exists;
                // the event list shows it ending in the command and the number.
                Until(() => Field<ListBox>(gates, "lstEvents").Items.Cast<string>().Any(line => line.EndsWith("enter  2001")));

                Field<ComboBox>(gates, "cmbGates").SelectedIndex = 1;
                Click(gates, "btnOpen");
                // The server echoes the whole command, so opening the second gate reads
                // openbarrier, that gate's ctr_ip, then : done.
                Until(() => Text(gates, "lblMessage") == "openbarrier " + Gates.List[1].ctr_ip + ": done");
            });
        }

        [Fact]
        public void F4_at_the_cashier_saves_a_new_member_and_selects_the_members_tab()
        {
            Run(() =>
            {
                LoginAs("*", "*");
                // FrmMain's Load opens the login dialog, and F4 the member form, each modally; the timer fills them in.
                var handled = new HashSet<Form>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    // handled.Add returns false for a form already seen, so each open dialog is
                    // filled once; any other dialog but the main window is closed.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && handled.Add(f)).ToList())
                        if (form is FrmLogin)
                        {
                            SubmitLogin(form, "admin", "admin");
                        }
                        else if (form is FrmMemberData)
                        {
                            SetText(form, "txtFirstName", "Sara");
                            Click(form, "btnSave");
                        }
                        else if (!(form is FrmMain))
                            form.Close();
                };
                // The window's handlers on the session are dropped afterwards, so no later login opens its licence dialog.
                var handlers = typeof(WSClient).GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(Delegate))).ToDictionary(f => f, f => f.GetValue(Session));
                timer.Start();
                var main = new FrmMain();
                try
                {
                    main.Show();
                    var cashier = Field<CtrlCashier>(main, "ctrlCashier");
                    "4455".ToList().ForEach(cashier.HandleTextInput);
                    // F4 returns only after the member dialog closes, and that dialog closes on
                    // the save reply, so the server already holds Sara at the next line.
                    cashier.HandleShortcut(Keys.F4);

                    Assert.Contains(Server.members, m => m.card == 4455 && m.first_name == "Sara");
                    Assert.Equal("tabMembers", Field<TabControl>(main, "tabMainTabs").SelectedTab.Name);
                    var members = Field<DataGridView>(Field<CtrlMembers>(main, "ctrlMembers"), "gridMembers");
                    // The members grid reloads after a reply, so the new row is waited for.
                    Until(() => members.Rows.Cast<DataGridViewRow>().Any(r => ((MemberNode)r.DataBoundItem).card == 4455));

                    // A cashier without the members right has no members page to switch to. The licence dialog
                    // after this login is the same form as before, so the forms are handled again.
                    Server.users.Add(new UserNode { user_name = "cashier", password = "c", cashier_teller = true });
                    var login = FrmMain.login;
                    Call(login, "CreateHandle");
                    handled.Clear();
                    SubmitLogin(login, "cashier", "c");
                    // This cashier has cashier_teller only, so AUTHO_EDIT_MEMBERS is false.
                    Until(() => login.AUTHO_CASHIER_TELLER && !login.AUTHO_EDIT_MEMBERS);
                    Call(main, "ShowAuthenticatedMode");
                    cashier.HandleShortcut(Keys.F5);
                    "4466".ToList().ForEach(cashier.HandleTextInput);
                    cashier.HandleShortcut(Keys.F4);
                    // The member is still saved even though no members tab can be selected.
                    Assert.Contains(Server.members, m => m.card == 4466);
                }
                finally
                {
                    timer.Stop();
                    // Runs even when an assertion fails, so later tests get the session's original
                    // handlers back.
                    foreach (var handler in handlers)
                        handler.Key.SetValue(Session, handler.Value);
                }
            });
        }

        [Fact]
        public void A_changed_password_replaces_the_old_one_at_login()
        {
            Run(() =>
            {
                // The account has edit_password and no other right.
                Server.users.Add(new UserNode { user_name = "clerk", password = "old", edit_password = true });
                LoginAs("clerk", "old");
                var password = new FrmPassword();
                password.Show();
                SetText(password, "txtPassword", "new");
                Click(password, "btnSave");
                Until(() => Text(password, "lblMessage") == "تم حفظ كلمة المرور");

                LoginAs("clerk", "old");
                // The server's saveuser replaced clerk's record by name, so the old password no
                // longer matches.
                Assert.False(Session.IsAuthenticated);
                LoginAs("clerk", "new");
                Assert.True(Session.IsAuthenticated);
            });
        }

        [Fact]
        public void A_credit_paid_in_two_amounts_shows_the_sum_and_both_payments()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                // A nonzero id is kept by the server, which numbers only nodes whose id is 0.
                Server.members.Add(new MemberNode { id = 9077, card = 77, first_name = "Omar" });
                var members = Shown(new CtrlMembers());
                members.Init();
                members.Loadmembers(false);
                var grid = Field<DataGridView>(members, "gridMembers");
                var credits = Field<DataGridView>(members, "gridCredits");
                Until(() => grid.Rows.Count > 0);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((MemberNode)r.DataBoundItem).card == 77).Cells[0];
                
                var sent = Session.DialCount;
                Click(members, "btnAddCredit");
                // An empty amount is refused without a request.
                Assert.Equal(sent, Session.DialCount);
                Assert.Equal("أدخل المبلغ", Text(members, "lblMessage"));

                SetText(members, "txtAmount", "100");
                Click(members, "btnAddCredit");
                Until(() => credits.Rows.Count == 1);
                SetText(members, "txtAmount", "30");
                Click(members, "btnPay");
                // paycredit adds each amount to the credit's paid: 0 + 30 = 30, then 30 + 20 = 50,
                // and records each payment under the credit's id.
                Until(() => ((GVCreditNode)credits.Rows[0].DataBoundItem).paid == 30);
                SetText(members, "txtAmount", "20");
                Click(members, "btnPay");
                Until(() => ((GVCreditNode)credits.Rows[0].DataBoundItem).paid == 50);
                Click(members, "btnPayments");
                // Both payments carry the credit's id, which is what get_credit_payments matches.
                Until(() => Field<ListBox>(members, "lstPayments").Items.Count == 2);
            });
        }
    
        /// <summary>
        /// Starts a new card with btnNew, fills it in the property grid, saves it and waits for the
        /// expected message, whether success or refusal.
        /// </summary>
        static void SaveCard(CtrlReservedCards cards, uint card, DateTime start, DateTime end, string message)
        {
            Click(cards, "btnNew");
            var node = (ReservedCardNode)Field<PropertyGrid>(cards, "pgCard").SelectedObject;
            node.card = card;
            node.name = "Holder " + card;
            node.start_date = start;
            node.end_date = end;
            Click(cards, "btnSave");
            Until(() => Text(cards, "lblMessage") == message);
        }

        static CtrlReservedCards ShownCards()
        {
            LoginAs("admin", "admin");
            var cards = new CtrlReservedCards();
            cards.Init();
            return Shown(cards);
        }

        [Fact]
        public void A_saved_subscription_card_is_found_by_its_number()
        {
            Run(() =>
            {
                var cards = ShownCards();
                SaveCard(cards, 501, new DateTime(2027, 1, 1), new DateTime(2027, 1, 31), "تم حفظ البطاقة 501");
                SetText(cards, "txtCard", "501");
                Click(cards, "btnFind");
                // The find result begins with the card number, two spaces and the holder's name.
                Until(() => Text(cards, "lblMessage").StartsWith("501  Holder 501"));
            });
        }

        [Fact]
        public void Only_an_overlapping_period_of_the_same_card_is_refused()
        {
            Run(() =>
            {
                var cards = ShownCards();
                SaveCard(cards, 601, new DateTime(2027, 1, 1), new DateTime(2027, 1, 31), "تم حفظ البطاقة 601");
                SaveCard(cards, 602, new DateTime(2027, 1, 10), new DateTime(2027, 2, 10), "تم حفظ البطاقة 602");
                // Same card 601 with a period that starts before its first period ends, so the
                // server finds an overlap and refuses the save; 602 overlapped in time too but is
                // another card.
                SaveCard(cards, 601, new DateTime(2027, 1, 15), new DateTime(2027, 2, 15), "هذه الفترة تتداخل مع اشتراك آخر لنفس البطاقة");
                // This period starts after the first one of 601 ends, so it is accepted.
                SaveCard(cards, 601, new DateTime(2027, 2, 1), new DateTime(2027, 2, 28), "تم حفظ البطاقة 601");
                // Two periods of 601 and one of 602; the refused one was never stored.
                Assert.Equal(3, Server.rcards.Count(r => r.card >= 601));
            });
        }

        [Fact]
        public void The_hour_price_saved_in_settings_is_what_the_cashier_charges()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                var settings = new CtrlSettings();
                settings.Init();
                Shown(settings);
                var configs = Field<PropertyGrid>(settings, "pgConfigs");
                // The settings arrive from the server after the control is shown.
                Until(() => configs.SelectedObject != null);
                ((PMSConfigs)configs.SelectedObject).hour_price = 7;
                Click(settings, "btnSave");
                Until(() => Server.configs.hour_price == 7);

                Server.ConsoleLine("issued 4001");
                CashierNode due = null;
                Session.GetCashier("4001", 0, (req, res) => due = res.response.JsonParse<CashierNode>());
                // Lost flag 0 and a fresh ticket give one hour at the new price: 1 × 7 = 7.
                Until(() => due?.due_money == 7);
            });
        }

        [Fact]
        public void Insiders_and_ticket_history_answer_from_the_recorded_tickets()
        {
            Run(() =>
            {
                LoginAs("admin", "admin");
                // 5001 entered and left, while 5002 entered only. Insiders are tickets entered
                // with no exit, and history holds those issued within the last day.
                foreach (var line in new[] { "issued 5001", "issued 5002", "enter 5001", "enter 5002", "exit 5001" })
                    Server.ConsoleLine(line);
                List<PmsServer.Ticket> insiders = null, history = null;
                Session.GetInsiders((req, res) => insiders = res.response.JsonParse<List<PmsServer.Ticket>>());
                Session.GetTicketHistory(1, (req, res) => history = res.response.JsonParse<List<PmsServer.Ticket>>());
                Until(() => insiders != null && history != null);
                Assert.Contains(insiders, t => t.ticket == "5002");
                Assert.DoesNotContain(insiders, t => t.ticket == "5001");
                Assert.Contains(history, t => t.ticket == "5001");
                Assert.Contains(history, t => t.ticket == "5002");
            });
        }
    }
}
