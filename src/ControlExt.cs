using System;
using System.Windows.Forms;
using PMS105CL;

namespace PMS105Client
{
    public static class ControlExt
    {
        public static void SetVisible(this TabPage tab, TabControl tabs)
            => tabs.TabPages.Add(tab);

        public static void SetInvisible(this TabPage tab)
            => (tab.Parent as TabControl)?.TabPages.Remove(tab);

        /// <summary>
        /// A reply handler that runs the action on the control's thread, since replies arrive on the socket's thread.
        /// </summary>
        public static PMSProtocolEvent Reply(this Control control, Action<PMSProtocol> action)
            => (req, res) => control.Invoke(new Action(() => action(res)));
    }
}
