/*
 * Runs the settings screen. A PMSConfigs object fetched through LoadWhenShown is edited in the
 * property grid. Save sends that edited object back with SetConfigs, and the other button calls
 * UpdateScreen; both show the server's reply after a fixed prefix.
 */
using System;
using System.Windows.Forms;
using PMS105CL;

namespace PMS105Client
{
    public partial class CtrlSettings : UserControl
    {
        public CtrlSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            this.LoadWhenShown(() => FrmMain.session.GetConfigs(this.Reply(r => pgConfigs.SelectedObject = r.response.JsonParse<PMSConfigs>())));
        }

        PMSProtocolEvent ShowAnswer
            => this.Reply(r => lblMessage.Text = "رد الخادم: " + r.response);

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is sent while the settings have not arrived yet, because SelectedObject is
            // then not a PMSConfigs.
            if (pgConfigs.SelectedObject is PMSConfigs configs)
                FrmMain.session.SetConfigs(configs, ShowAnswer);
        }

        private void btnUpdateScreens_Click(object sender, EventArgs e)
        {
            FrmMain.session.UpdateScreen(ShowAnswer);
        }
    }
}
