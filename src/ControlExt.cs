using System;
using System.ComponentModel;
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
        /// Runs load each time the control is shown, as when its tab is chosen.
        /// </summary>
        public static void LoadWhenShown(this Control control, Action load)
            => control.VisibleChanged += (sender, e) =>
            {
                if (control.Visible)
                    load();
            };

        /// <summary>
        /// Makes a column for each browsable property of the node once, so that a new DataSource keeps them:
        /// Mono's DataGridView fails in a resize after it generates columns for a DataSource.
        /// </summary>
        public static void BindColumns<T>(this DataGridView grid)
        {
            grid.AutoGenerateColumns = false;
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(typeof(T)))
                if (property.IsBrowsable)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property.Name, HeaderText = property.Name });
        }

        /// <summary>
        /// A reply handler that runs the action on the control's thread, since replies arrive on the socket's thread.
        /// </summary>
        public static PMSProtocolEvent Reply(this Control control, Action<PMSProtocol> action)
            => (req, res) => control.Invoke(new Action(() => action(res)));
    }
}
