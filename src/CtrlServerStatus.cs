/*
 * A status strip control that mirrors a shared WSClient session: a connection icon, a heartbeat
 * icon, message and dial counts with sizes, and the time span since the client started. It also
 * drives license verification for that session. Init must run after construction and after
 * FrmMain.session is set, because it takes that session and subscribes the handlers. Each session
 * handler changes the UI only through Invoke, most of them from a Task.Run worker so the raising
 * thread does not wait. The verificationState field links Verify, OnVerify and OnLicense: it
 * decides whether a successful check prompts the user and whether the license form opens.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using PMS105CL;

namespace PMS105Client
{
    public partial class CtrlServerStatus : UserControl
    {
        /// <summary>
        /// Created once in Init and reused; OnLicense opens it only while it is not already
        /// visible.
        /// </summary>
        FrmLicense frm;
        WSClient session;
        /// <summary>
        /// Set by Verify before each check, then replaced by OnVerify with TRUE or FALSE; OnLicense
        /// shows no form while it is TRUE.
        /// </summary>
        VERIFICATION_STATE verificationState;
        public VERIFICATION_STATE VerificationState { get => verificationState;  }

        public CtrlServerStatus()
        {
            InitializeComponent();
            // ProcessHeart casts this Tag back to Heart, so the Tag must stay a Heart for the
            // control's lifetime.
            tsbBeat.Tag = new Heart();
            tslbDownCount.Text = "";
        }

        /// <summary>
        /// The click handlers and UpdateInfSafe use session, which stays null until this runs. Each
        /// call adds another set of event subscriptions, so it should be called once.
        /// </summary>
        public void Init()
        {
            frm = new FrmLicense();
            WireHandlers();           
        }

        void WireHandlers()
        {
            session = FrmMain.session;
            session.OnConnected += OnConnect;
            session.OnDisconnected += OnDisconnect;
            session.OnHeartBeat += OnHeartBeat;
            session.OnVerificationChanged += OnVerify;
            session.OnLicenseReady += OnLicense;
            session.OnServerError += OnServerError;
            session.OnLoggedIn += OnLoggedIn;
        }

        /// <summary>
        /// Off the UI thread it calls itself again through a blocking Invoke, so the labels are
        /// always written on the control's thread.
        /// </summary>
        public void UpdateInfSafe()
        {
            if (this.InvokeRequired)
            {
                Action safeAction = delegate { UpdateInfSafe(); };
                this.Invoke(safeAction);
            }
            else
            {
                this.tslbDownCount.Text = this.session.MessagesCount.ToString();
                // The size is in bytes and is shown in kilobytes, with separators from the current
                // culture. For example, 1536 gives "1.5kb", 2621440 gives "2,560kb" and zero "0kb".
                this.tslbDownSize.Text = string.Format("{0:#,##0.##}kb", this.session.MessagesSize / 1024f);

                // The upload side shows the session's dial count and size, with the same kilobyte
                // format as the download side.
                this.tslbUpCount.Text = this.session.DialCount.ToString();
                this.tslbUpSize.Text = string.Format("{0:#,##0.##}kb", this.session.DialSize / 1024f);

                // startTime is a static field of WSClient, so this shows one start time shared by
                // every session.
                this.tslbFromTime.Text = WSClient.startTime.ToString("dd-MMM-yyyy HH:mm:ss");
                this.tslbToTime.Text = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
            }
            
        }

        private void ServerStatus_Load(object sender, EventArgs e)
        {
            
        }


        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.session.Refresh();
        }

        private void tsbLicense_Click(object sender, EventArgs e)
        {
            // NONE_MSG marks a check the user asked for, so a successful result asks whether to
            // edit the license instead of passing silently.
            this.Verify(VERIFICATION_STATE.NONE_MSG);
        }

        /// <summary>
        /// After login this runs with the default NONE, so success is silent. The state is set
        /// before session.Verify so that OnVerify reads the right value.
        /// </summary>
        void Verify(VERIFICATION_STATE the_none = VERIFICATION_STATE.NONE)
        {
            this.verificationState = the_none;
            this.session.Verify();
        }

        #region EVENT_HANDLERS_METHODS

        private void OnConnect()
        {
            Task.Run(
               () => {
                   try
                   {
                       // The connected icon appears two seconds after the connect event, not at
                       // once.
                       Task.Delay(2000).Wait();
                       Action safeAction = delegate { this.tsbServerStatus.Image = Properties.Resources.connected2; };
                       this.Invoke(safeAction);
                   }
                   catch (Exception ex)
                   {
                       SimpleLog.Log(ex, true, log_folders.client);
                   }
               }
           );
        }

        private void OnLoggedIn(PMSProtocol req, PMSProtocol res)
        {
            // A null or empty authtoken leaves the icon unchanged and starts no verification.
            if (!string.IsNullOrEmpty(res.authtoken))
            {
                Action safeAction = delegate {
                    this.tsbServerStatus.Image = Properties.Resources.connected2;
                    this.Verify();
                };
                this.Invoke(safeAction);
            }
        }

        /// <summary>
        /// Success with NONE_MSG asks the user: Yes sets FALSE and requests the license, and No
        /// sets TRUE. Success after a login check sets TRUE. Failure always sets FALSE and requests
        /// the license, which leads to OnLicense.
        /// </summary>
        private void OnVerify(bool state)
        {
            if (state)
            {
                Task.Run(
                    () => {
                        Action safeAction = delegate {
                            if (this.verificationState == VERIFICATION_STATE.NONE_MSG && MessageBox.Show("تم التأكد من سلامة الترخيص بنجاح. هل تريد تعديل الترخيص؟", "حالة الترخيص", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                this.verificationState = VERIFICATION_STATE.FALSE;
                                FrmMain.session.License();
                            }
                            else
                            {
                                this.verificationState = VERIFICATION_STATE.TRUE;
                            }
                        };
                        this.Invoke(safeAction);
                    }
                );
            }
            else
            {
                Task.Run(
                    () => {
                        Action safeAction = delegate {
                            this.verificationState = VERIFICATION_STATE.FALSE;
                            FrmMain.session.License();                            
                        };
                        this.Invoke(safeAction);
                    }
                );
            }
            
        }

        /// <summary>
        /// With FALSE the form opens as a modal dialog inside Invoke, so the worker task stays
        /// blocked until the user closes it.
        /// </summary>
        private void OnLicense()
        {
            Task.Run(
                () => {
                    Action safeAction = delegate {
                        if (this.verificationState == VERIFICATION_STATE.TRUE)
                        {
                            return;
                        }
                        if (!frm.Visible)
                        {
                            frm.Init(session.LicenseStatement,session.LicenseRequest);
                            frm.ShowDialog(this);
                        }                        
                    };
                    this.Invoke(safeAction);
                });
        }

        private void OnDisconnect()
        {
            Task.Run(
                () => {
                    try
                    {
                        Action safeAction = delegate { this.tsbServerStatus.Image = Properties.Resources.disconnected2; };
                        this.Invoke(safeAction);
                    }
                    catch (Exception ex)
                    {
                        SimpleLog.Log(ex, true, log_folders.client);
                    }
                }
            );
        }

        /// <summary>
        /// One heartbeat runs ProcessHeart now, and the same action is passed again to Timeout.Set
        /// with 1000. Errors from that later call are logged and do not propagate.
        /// </summary>
        private void OnHeartBeat()
        {
            Task.Run(
                () => {
                    try
                    {
                        Action safeAction = delegate { this.ProcessHeart(); };
                        this.Invoke(safeAction);

                        Timeout.Set(1000, param=> {
                            try
                            {
                                this.Invoke(safeAction);
                            }
                            catch (Exception ex)
                            {
                                SimpleLog.Log(ex, true, log_folders.client);
                            }
                            return 0;
                        },null);

                    }
                    catch (Exception ex)
                    {
                        SimpleLog.Log(ex, true, log_folders.client);
                    }
                }
            );

           
        }

        /// <summary>
        /// Only the branch where IsUp is false refreshes the counters. Beat runs after the image is
        /// chosen, so the next call sees the updated heart.
        /// </summary>
        void ProcessHeart() {
            Heart heart = (Heart)tsbBeat.Tag;
            if (heart.IsUp)
            {
                tsbBeat.Image = Properties.Resources.heart_s_l;
            }
            else
            {
                tsbBeat.Image = Properties.Resources.heart;
                UpdateInfSafe();
            }
            heart.Beat();
        }

        private void OnServerError()
        {
            Task.Run(
               () => {
                   Action safeAction = delegate {
                       // A server error shows the search icon, and otherwise the connected icon is
                       // restored.
                       this.tsbServerStatus.Image = session.ServerError ? Properties.Resources.server_search : Properties.Resources.connected2;
                   };
                   this.Invoke(safeAction);
               }
           );
        }

        #endregion

        private void tsbOpenLogFolder_Click(object sender, EventArgs e)
        {
            // Opens Windows Explorer on the client log folder taken from Common.
            System.Diagnostics.Process.Start("explorer.exe", Common.clientLogFolderPath);
        }
    }
}
