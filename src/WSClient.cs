/*
 * Keeps one WebSocket link to the PMS server and turns client requests into PMSProtocol messages
 * whose replies are routed back by session id. Each request is stored in sessionsDic under a new
 * GUID before it is sent. OnMessage parses each frame, looks up that id and hands the reply to the
 * stored request, whose handler updates client state and usually removes the entry. A permanent
 * agent session receives pushed events and fans them out to the dispenser and login callbacks.
 * Login must succeed first, and a three-second heartbeat reconnects and polls state when the link
 * drops or goes quiet.
 */
using PMS105CL.Provider.Nodes;
using PMS105CL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Timers;
using WebSocketSharp;

namespace PMS105Client
{
    public class WSClient
    {
        private string user;
        private string password;
        /// <summary>
        /// Traffic counters: frames and characters received, dials and characters sent, and how
        /// often Connect built a socket or the link was dropped; they only ever grow.
        /// </summary>
        private long messagesCount;
        private long messagesSize;
        private long disconnected;
        private long connected;
        private long dialCount;
        private long dialSize;

        /// <summary>
        /// Read from the client configuration on every use, so it follows later changes to
        /// serverIP.
        /// </summary>
        public static string PMSServerIP
            => FrmMain.clientConfig.serverIP;
        /// <summary>
        /// Set by each state reply: false when the server answered "ok", true otherwise.
        /// </summary>
        public bool ServerError { get; private set; }
        /// <summary>
        /// True once a login reply carried a token matching the pattern in
        /// KeepAuthtokenAndVerification; a later reply without one clears it again.
        /// </summary>
        public bool IsAuthenticated
            => !string.IsNullOrEmpty(authtoken);
        /// <summary>
        /// Compares seconds since the last state reply with timeout; e.g. a last reply at 1000 and
        /// now 1031 gives 31 &gt; 30, so it is timed out.
        /// </summary>
        public bool IsTimeout
            => (DateTimeOffset.Now.ToUnixTimeSeconds() - lastStateAt) > timeout;
        /// <summary>
        /// Only an existing socket in the Open state counts; one that is still connecting or is
        /// closing does not.
        /// </summary>
        public bool IsConnected
            => ws != null && ws.ReadyState == WebSocketState.Open;
        public long MessagesCount
            => messagesCount;
        public long MessagesSize
            => messagesSize;
        public long DialCount
            => dialCount;
        public long DialSize
            => dialSize;
        public long ConnectedCount
            => connected;
        public long DisconnectedCount
            => disconnected;
        public string User { get => user; set => user = value; }
        public string Password { get => password; set => password = value; }
        /// <summary>
        /// The setter raises OnVerificationChanged even when the value is unchanged;
        /// KeepAuthtokenAndVerification compares first, so it raises the event only on a change.
        /// </summary>
        public bool IsVerified
        {
            get => isVerified;

            set
            {
                isVerified = value;
                OnVerificationChanged?.Invoke(value);
            }
        }
        /// <summary>
        /// Filled from a license reply: the text between the "license:" prefix and the last colon,
        /// and the text after that colon.
        /// </summary>
        public string LicenseStatement { get; private set; }
        public string LicenseRequest { get; private set; }

        // The socket's thread, the heartbeat timer and the UI all add and remove sessions.
        private IDictionary<string, PMSProtocol> sessionsDic
             = new ConcurrentDictionary<string, PMSProtocol>();

        /// <summary>
        /// Null before Connect and after ClearWS; Connect builds a socket only while this is null.
        /// </summary>
        WebSocket ws;

        /// <summary>
        /// Empty until a login reply carries a token; while empty, Dial accepts only login and
        /// FormDial sends nothing.
        /// </summary>
        string authtoken
             = "";

        /// <summary>
        /// Built once when the instance is created, so FrmMain.clientConfig must already be loaded;
        /// later port or service changes need a new WSClient.
        /// </summary>
        string svcUrl
             = "ws://" + PMSServerIP + ":" + FrmMain.clientConfig.pmsPort + FrmMain.clientConfig.pmsSvc;

        /// <summary>
        /// Quiet period before the heartbeat acts, and the limit IsTimeout uses.
        /// </summary>
        long timeout
             = 30; // seconds
        /// <summary>
        /// Unix seconds of the last state reply, starting at construction, so IsTimeout stays false
        /// for the first 30 seconds.
        /// </summary>
        long lastStateAt
             = DateTimeOffset.Now.ToUnixTimeSeconds();

        System.Timers.Timer heartBeatTimer;
        /// <summary>
        /// Seconds counted by the heartbeat since it last acted; reset to 0 once it passes timeout.
        /// </summary>
        long beatElapsed;
        bool isVerified;

        public static DateTime startTime = DateTime.Now;

        /// <summary>
        /// Raised for every reply on the permanent agent session; the constructor attaches the
        /// internal dispatcher first, so it runs before any handler added later.
        /// </summary>
        public PMSProtocolEvent OnAgentEvent;

        public PMSProtocolEvent OnDispenserEventLoop;
        public PMSProtocolEvent OnDispenserEventMember;
        public PMSProtocolEvent OnDispenserEventIssued;
        public PMSProtocolEvent OnDispenserEventEnter;
        public PMSProtocolEvent OnDispenserEventCollect;
        public PMSProtocolEvent OnDispenserEventExit;

        public PMSProtocolEvent OnLoggedIn;
        public PMSProtocolEvent OnRelogin;
        public PMSProtocolEvent OnTicketRetrieved;

        public Action<bool> OnVerificationChanged;
        public Action OnConnected;
        public Action OnDisconnected;
        public Action OnHeartBeat;
        public Action OnLicenseReady;
        public Action OnServerError;

        /// <summary>
        /// Registers the permanent agent session so server messages carrying its id find a handler
        /// in OnMessage; its handler forwards to OnAgentEvent, so handlers added to that event
        /// later are still reached.
        /// </summary>
        public WSClient()
        {
            OnAgentEvent += WSClient_OnAgentAndDispenserEvent;
            var session = new PMSProtocol(PMSProtocol.PERMINANTE_SESSION_OF_AGENT);
            sessionsDic.Add(session.session_id, session);
            session.dial_method += (req, res) =>
            {
                OnAgentEvent?.Invoke(req, res);
            };
        }

        public void Init()
        {
            SimpleLog.Log("Init", SimpleLog.Severity.CON, true);
            Connect();
        }

        /// <summary>
        /// Dispatches replies by command name; "missing" and unknown commands are ignored.
        /// </summary>
        private void WSClient_OnAgentAndDispenserEvent(PMSProtocol req, PMSProtocol res)
        {
            switch (res.command)
            {
                case "login":
                    // The token is stored before dialling state, because Dial refuses every
                    // command but login while the token is empty.
                    KeepAuthtokenAndVerification(res.authtoken);
                    Dial("state", "");
                    sessionsDic.Remove(res.session_id);
                    OnLoggedIn?.Invoke(req, res);
                    break;
                // The server asked for a new login, so one is sent again with the stored User and
                // Password.
                case "relogin":
                    Dial("login", "");
                    break;
                case "verify":
                    // Any response other than "true", in any letter case, marks the client
                    // unverified.
                    IsVerified = res.response.ToLower().Equals("true");
                    break;
                case "loop":
                    OnDispenserEventLoop?.Invoke(req, res);
                    break;
                case "member":
                    OnDispenserEventMember?.Invoke(req, res);
                    break;
                case "issued":
                    OnDispenserEventIssued?.Invoke(req, res);
                    break;
                case "enter":
                    OnDispenserEventEnter?.Invoke(req, res);
                    break;
                case "collect":
                    OnDispenserEventCollect?.Invoke(req, res);
                    break;
                case "exit":
                    OnDispenserEventExit?.Invoke(req, res);
                    break;
                case "missing":
                    break;
            }
        }

        /// <summary>
        /// Builds a request for one of the fixed commands, registers it under a new GUID so
        /// OnMessage can match the reply, and sends it. Each case sets the command and reply
        /// handler, then jumps to the shared send.
        /// </summary>
        void Dial(string cmd, string param = "", PMSProtocolEvent form_method = null, string body = "")
        {
            // Login is the one command allowed without a token, since its reply supplies it.
            if (!cmd.Equals("login") && Ext.IsNullOrEmpty(authtoken))
            {
                SimpleLog.Log($"{cmd} No authtoken", SimpleLog.Severity.CON, true);
                return;
            }

            // Counts each sent message and its character length before handing it to the socket.
            Func<string, int> dialIt = (m) =>
            {
                dialCount++;
                dialSize += m.Length;
                ws?.Send(m);
                return 0;
            };

            var protocol = new PMSProtocol();
            protocol.session_id = Guid.NewGuid().ToString();
            protocol.authtoken = authtoken;
            // Registered before sending, so a reply arriving quickly on the socket thread already
            // finds it.
            sessionsDic.Add(protocol.session_id, protocol);

            switch (cmd)
            {
                case "login":
                    protocol.command = $"login {User} {Password}";
                    protocol.dial_method = WSClient_OnAgentAndDispenserEvent;
                    // Jumps to the shared send at the "logloud" label.
                    goto case "logloud";
                case "verify":
                    protocol.command = "verify";
                    // The verify entry is removed before the send, so no entry is kept for this
                    // request.
                    sessionsDic.Remove(protocol.session_id);
                    goto case "logloud";
                case "license":
                    protocol.command = "license";
                    protocol.dial_method = (req, res) =>
                    {
                        sessionsDic.Remove(res.session_id);
                        if (res.command.Equals("license"))
                        {
                            try
                            {
                                // Expects "license:<statement>:<request>"; e.g. "license:AB:CD"
                                // gives pos 8 and last colon 10, so statement "AB" and request
                                // "CD". Without a second colon the length is -1, Substring throws,
                                // and the old values stay.
                                var pos = "license:".Length;
                                var statement = res.response.Substring(pos, res.response.LastIndexOf(":") - pos);
                                var request = res.response.Substring(res.response.LastIndexOf(":") + 1);
                                LicenseStatement = statement;
                                LicenseRequest = request;
                            }
                            catch (Exception ex)
                            {
                                SimpleLog.Log(ex);
                            }
                            // Raised even when parsing failed, so listeners cannot assume the
                            // properties changed.
                            OnLicenseReady?.Invoke();
                        }
                        IsRelogin(req, res);
                    };
                    goto case "logloud";
                case "state":
                    protocol.command = "state";
                    protocol.dial_method = (req, res) =>
                    {
                        // Cleared on every reply and set again unless the response is exactly
                        // "ok".
                        ServerError = false;
                        if (!res.response.Equals("ok"))
                        {
                            ServerError = true;
                            OnServerError?.Invoke();
                        }
                        // Any state reply, good or bad, restarts the IsTimeout window.
                        lastStateAt = DateTimeOffset.Now.ToUnixTimeSeconds();
                        sessionsDic.Remove(res.session_id);
                        IsRelogin(req, res);
                    };
                    goto case "logloud";
                case "refresh":
                    protocol.command = "refresh";
                    protocol.dial_method = (req, res) =>
                    {
                        // The entry stays registered unless the reply is a refresh reply.
                        if (res.command.Equals("refresh"))
                        {
                            sessionsDic.Remove(res.session_id);
                        }
                        IsRelogin(req, res);
                    };
                    goto case "logloud";
                // Unknown commands are unregistered again and never sent.
                default:
                    sessionsDic.Remove(protocol.session_id);
                    return;
                // Shared send reached by the jumps above; reconfig and help fall straight to it.
                case "logloud":
                case "reconfig":
                case "help":
                    dialIt(protocol.Message);
                    return;
            }
        }

        /// <summary>
        /// Returns true and raises OnRelogin when the reply's command is relogin; FormDial's
        /// handler uses the result to skip its normal work.
        /// </summary>
        public bool IsRelogin(PMSProtocol req, PMSProtocol res)
        {
            if (res.command.Equals("relogin"))
            {
                OnRelogin?.Invoke(req, res);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing while a socket exists; callers that need a fresh link go through Disconnect
        /// or WSDisconnect first, as Refresh does.
        /// </summary>
        public void Connect()
        {
            SimpleLog.Log("Connect", SimpleLog.Severity.CON, true);

            if (ws == null)
            {
                connected++;
                // Any running timer is stopped first; StartHeartBeat below creates a new one.
                StopHeartBeat();
                ws = NewWebSocket(svcUrl);
                ws.OnMessage += (sender, e) =>
                {
                    // Runs on the socket's thread; only the first 1024 characters of each frame
                    // are logged.
                    messagesCount++;
                    messagesSize += e.Data.Length;
                    SimpleLog.Log($"WSClient.OnMessage: {e.Data.Substring(0, Math.Min(1024, e.Data.Length))}", SimpleLog.Severity.CON, true);

                    var res = PMSProtocol.Analyze(e.Data);
                    PMSProtocol req;
                    // Replies whose session id is not registered are dropped; a match is passed to
                    // the stored request's Reply.
                    if (sessionsDic.TryGetValue(res.session_id, out req))
                    {
                        req.Reply(req, res);
                    }
                };
                ws.OnOpen += (sender, e) =>
                {
                    SimpleLog.Log("WSClient.OnOpen.Send.state", SimpleLog.Severity.CON, true);
                    // StartHeartBeat returns at once if the timer started in Connect is still
                    // running, so only one timer exists.
                    StartHeartBeat();
                    // Login goes first on every open, since no other command is sent without its
                    // token.
                    Dial("login", "");
                    OnConnected?.Invoke();
                };
                ws.OnClose += (sender, e) =>
                {
                    SimpleLog.Log($"WSClient.OnClose: {e.Reason}", SimpleLog.Severity.CON, true);
                    WSDisconnect();
                };
                ws.OnError += (sender, e) =>
                {
                    SimpleLog.Log($"WSClient.OnError: {e.Message}", SimpleLog.Severity.CON, true);
                    // An error on an open socket keeps it; only errors on a socket that is not
                    // open tear it down.
                    if (!IsConnected)
                    {
                        WSDisconnect();
                    }
                };
                // ws.Connect blocks until the handshake succeeds or fails.
                ws.Connect();
                // A failed connect never raises OnOpen; the heartbeat keeps trying.
                StartHeartBeat();
            }
        }

        /// <summary>
        /// Manual disconnect: the heartbeat is stopped too, so nothing reconnects until Connect or
        /// Refresh is called.
        /// </summary>
        public void Disconnect()
        {
            disconnected++;
            StopHeartBeat();
            ClearWS();
        }

        /// <summary>
        /// Disconnect caused by the socket: the heartbeat keeps running and reconnects once
        /// beatElapsed passes timeout, and OnDisconnected is raised.
        /// </summary>
        public void WSDisconnect()
        {
            disconnected++;
            ClearWS();
            OnDisconnected?.Invoke();
        }

        /// <summary>
        /// Closing and nulling the socket is what lets the next Connect build a new one.
        /// </summary>
        void ClearWS()
        {
            if (ws != null)
            {
                ws.Close();
                ws = null;
            }
        }

        /// <summary>
        /// Three cases: with no socket one is built; a socket that is not open is discarded and
        /// rebuilt; an open one is polled with a state request.
        /// </summary>
        public void Refresh()
        {
            SimpleLog.Log("Refresh", SimpleLog.Severity.CON, true);

            if (ws == null)
            {
                Connect();
                return;
            }
            if (!IsConnected)
            {
                Disconnect();
                Connect();
                return;
            }
            Dial("state", "");
        }

        public WebSocket NewWebSocket(string url)
            => new WebSocket(url)
            {
                Compression = CompressionMethod.Deflate
            };

        /// <summary>
        /// Takes the token and the verification flag from a reply's authtoken text; e.g.
        /// "authtoken:1f2e true" gives token "1f2e" and verified true. Text that does not match
        /// clears the token and sets verified false.
        /// </summary>
        private void KeepAuthtokenAndVerification(string data)
        {
            string authtoken = "";
            bool isVerified = false;
            // The flag is exactly four letters, so only "true" in any case verifies; a longer word
            // such as "false" matches by its first four letters and reads as unverified.
            Regex regex = new Regex(@"authtoken:([0-9abcdefABCDEF]+) ([a-zA-Z]{4})");
            var match = regex.Match(data);
            if (match != null && match.Success)
            {
                authtoken = match.Groups[1].Value;
                isVerified = match.Groups[2].Value.ToLower().Equals("true");
            }
            if (!this.authtoken.Equals(authtoken))
            {
                this.authtoken = authtoken;
            }
            // Compared first so OnVerificationChanged fires only on a real change.
            if (IsVerified != isVerified)
            {
                IsVerified = isVerified;
            }
        }

        /// <summary>
        /// Only one timer exists at a time; its Elapsed handler runs on a thread-pool thread.
        /// </summary>
        void StartHeartBeat()
        {
            if (heartBeatTimer != null)
                return;

            // With 3-second ticks and a 30-second timeout the check below passes on the 11th tick
            // (33 > 30), so reconnects and state polls happen about every 33 seconds.
            long beatStep = 3;
            heartBeatTimer = new System.Timers.Timer(beatStep * 1000);

            heartBeatTimer.Elapsed += (source, arg) =>
            {
                // OnDisconnected is raised on every tick while the link is down, not just once.
                if (!IsConnected)
                    OnDisconnected?.Invoke();

                beatElapsed += beatStep;
                OnHeartBeat?.Invoke();
                if (beatElapsed <= timeout)
                    return;

                beatElapsed = 0;
                if (!IsConnected)
                {
                    Connect();
                    return;
                }
                if (IsTimeout)
                    Dial("state", "");
            };

            heartBeatTimer.Start();
        }

        /// <summary>
        /// Nulling the timer lets StartHeartBeat create a new one later.
        /// </summary>
        void StopHeartBeat()
        {
            if (heartBeatTimer != null)
            {
                heartBeatTimer.Stop();
                heartBeatTimer.Close();
                heartBeatTimer = null;
            }
        }

        public void Verify()
        {
            // Verify, License and Login do nothing while not connected.
            if (IsConnected)
                Dial("verify");
        }

        public void License()
        {
            if (IsConnected)
                Dial("license");
        }

        public void Login(string user, string password)
        {
            if (IsConnected)
            {
                User = user;
                Password = password;
                Dial("login");
            }
        }

        /// <summary>
        /// Sends a login with "*" as both user and password and keeps those as the stored
        /// credentials; the reply goes through the usual login handling, which replaces the token
        /// with whatever it carries.
        /// </summary>
        public void Logout()
        {
            Login("*", "*");
        }

        /// <summary>
        /// Sends "cmd param" with body as its request text and form_method stored on the protocol,
        /// registered under a new GUID like Dial, but it needs a token for every command. Its reply
        /// handler refreshes token and verification from the reply and drops the entry, except on
        /// relogin, when the entry stays and OnRelogin is raised.
        /// </summary>
        void FormDial(string cmd, string param, string body, PMSProtocolEvent form_method)
        {
            if (Ext.IsNullOrEmpty(authtoken))
            {
                SimpleLog.Log($"{cmd} No authtoken", SimpleLog.Severity.CON, true);
                return;
            }

            Func<string, int> dialIt = (m) =>
            {
                dialCount++;
                dialSize += m.Length;
                ws?.Send(m);
                return 0;
            };

            var protocol = new PMSProtocol();
            protocol.session_id = Guid.NewGuid().ToString();
            protocol.authtoken = authtoken;
            sessionsDic.Add(protocol.session_id, protocol);
            protocol.command = $"{cmd} {param}";
            protocol.request = body;
            protocol.form_method = form_method;
            protocol.dial_method = (req, res) =>
            {
                if (!IsRelogin(req, res))
                {
                    KeepAuthtokenAndVerification(res.authtoken);
                    sessionsDic.Remove(res.session_id);
                }
            };
            dialIt(protocol.Message);
        }

        /// <summary>
        /// Each wrapper below sends only when connected and otherwise does nothing, with no
        /// callback; values go either into param, separated by spaces, or into body.
        /// </summary>
        public void ActivateLicense(string license, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("activate", $"{license}", "", form_method);
        }
        public void GetMembersHistory(int period, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("member_history", $"{period}", "", form_method);
        }
        public void GetTicketHistory(int period, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("ticket_history", $"{period}", "", form_method);
        }
        public void GetTicket(string ticket, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("ticket", $"{ticket}", "", form_method);
        }
        public void PrintTicket(string ticket, string ctr_ip, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("print", $"{ticket} {ctr_ip}", "", form_method);
        }
        public void GetCashier(string ticket, int step, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("cashier", $"{ticket} {step}", "", form_method);
        }
        public void PayCashier(CashierNode cashier, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("paycashier", $"{cashier.card} {cashier.due_money} {cashier.fin} {cashier.finReason}", "", form_method);
        }
        public void GetInsiders(PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("insiders", $"", "", form_method);
        }

        internal void SaveMember(MemberNode member, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("savemember", $"", member.JsonStringfy(), form_method);
        }

        internal void GetMember(uint card, PMSProtocolEvent form_method)
        {
            // The card number goes in the body here, while GetCredits and GetReservedCard put it
            // in param.
            if (IsConnected)
                FormDial("getmember", $"", $"{card}", form_method);
        }

        internal void GetMembers(PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getmembers", $"", "", form_method);
        }

        public void GetCredits(uint card, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getcredits", $"{card}", "", form_method);
        }
        public void GetCreditPayments(long credit_id, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("get_credit_payments", $"{credit_id}", "", form_method);
        }
        public void SaveCredit(GVCreditNode credit, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("savecredit", $"", credit.JsonStringfy() ?? "", form_method);
        }
        public void PayCredit(GVCreditNode credit, double ammount, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("paycredit", $"{ammount}", credit.JsonStringfy() ?? "", form_method);
        }
        public void OpenBarrier(string ctr_ip, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("openbarrier", $"{ctr_ip ?? ""}", "", form_method);
        }
        public void CloseBarrier(string ctr_ip, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("closebarrier", $"{ctr_ip ?? ""}", "", form_method);
        }
        public void GetUsers(PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getusers", $"", "", form_method);
        }
        internal void GetUser(string user_name, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getuser", $"", $"{user_name ?? ""}", form_method);
        }
        public void SaveUser(UserNode user, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("saveuser", $"", user.JsonStringfy(), form_method);
        }
        public void GetReservedCards(PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getrcards", $"", "", form_method);
        }
        internal void GetReservedCard(uint card, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getrcard", $"{card}", "", form_method);
        }
        public void SaveReservedCard(ReservedCardNode rCard, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("savercard", $"", rCard.JsonStringfy(), form_method);
        }
        public void IsReservedIntersected(ReservedCardNode rCard, PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("is_reserved_intersected", $"", rCard.JsonStringfy(), form_method);
        }
        public void UpdateScreen(PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("updatescreen", $"", $"", form_method);
        }
        public void GetConfigs(PMSProtocolEvent form_method)
        {
            if (IsConnected)
                FormDial("getconfigs", $"", $"", form_method);
        }
        public void SetConfigs(PMSConfigs configs, PMSProtocolEvent form_method)
        {
            // The configuration travels as JSON in the body.
            if (IsConnected)
                FormDial("setconfigs", $"", configs.JsonStringfy(), form_method);
        }
    }
}
