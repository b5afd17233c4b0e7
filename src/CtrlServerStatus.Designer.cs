using System;

namespace PMS105Client {
    public partial class CtrlServerStatus {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlServerStatus));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbClock = new System.Windows.Forms.ToolStripButton();
            this.tslbFromTime = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tslbToTime = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUpload = new System.Windows.Forms.ToolStripButton();
            this.tslbUpCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tslbUpSize = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDownload = new System.Windows.Forms.ToolStripButton();
            this.tslbDownCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tslbDownSize = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBeat = new System.Windows.Forms.ToolStripButton();
            this.tsbServerStatus = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbLicense = new System.Windows.Forms.ToolStripButton();
            this.tsbOpenLogFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClock,
            this.tslbFromTime,
            this.toolStripLabel2,
            this.tslbToTime,
            this.toolStripSeparator2,
            this.tsbUpload,
            this.tslbUpCount,
            this.toolStripLabel6,
            this.tslbUpSize,
            this.toolStripSeparator4,
            this.tsbDownload,
            this.tslbDownCount,
            this.toolStripLabel3,
            this.tslbDownSize,
            this.toolStripSeparator5,
            this.tsbBeat,
            this.tsbServerStatus,
            this.tsbtnRefresh,
            this.tsbLicense,
            this.tsbOpenLogFolder});
            this.toolStrip1.Location = new System.Drawing.Point(0, -1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(634, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.tsbClock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClock.Image = ((System.Drawing.Image)(resources.GetObject("tsbClock.Image")));
            this.tsbClock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClock.Name = "tsbClock";
            this.tsbClock.Size = new System.Drawing.Size(23, 22);
            this.tsbClock.Text = "فترة الاتصال مع الخادم";
            this.tslbFromTime.Name = "tslbFromTime";
            this.tslbFromTime.Size = new System.Drawing.Size(34, 22);
            this.tslbFromTime.Text = "00:00";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(18, 22);
            this.toolStripLabel2.Text = " - ";
            this.tslbToTime.Name = "tslbToTime";
            this.tslbToTime.Size = new System.Drawing.Size(34, 22);
            this.tslbToTime.Text = "00:00";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.tsbUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsbUpload.Image")));
            this.tsbUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpload.Name = "tsbUpload";
            this.tsbUpload.Size = new System.Drawing.Size(23, 22);
            this.tsbUpload.Text = "تحميل البيانات";
            this.tslbUpCount.Name = "tslbUpCount";
            this.tslbUpCount.Size = new System.Drawing.Size(19, 22);
            this.tslbUpCount.Text = "00";
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(18, 22);
            this.toolStripLabel6.Text = " - ";
            this.tslbUpSize.Name = "tslbUpSize";
            this.tslbUpSize.Size = new System.Drawing.Size(19, 22);
            this.tslbUpSize.Text = "00";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.tsbDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDownload.Image = ((System.Drawing.Image)(resources.GetObject("tsbDownload.Image")));
            this.tsbDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownload.Name = "tsbDownload";
            this.tsbDownload.Size = new System.Drawing.Size(23, 22);
            this.tsbDownload.Text = "تنزيل البيانات";
            this.tslbDownCount.Name = "tslbDownCount";
            this.tslbDownCount.Size = new System.Drawing.Size(19, 22);
            this.tslbDownCount.Text = "00";
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(18, 22);
            this.toolStripLabel3.Text = " - ";
            this.tslbDownSize.Name = "tslbDownSize";
            this.tslbDownSize.Size = new System.Drawing.Size(19, 22);
            this.tslbDownSize.Text = "00";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            this.tsbBeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBeat.Image = global::PMS105Client.Properties.Resources.heart;
            this.tsbBeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBeat.Name = "tsbBeat";
            this.tsbBeat.Size = new System.Drawing.Size(23, 22);
            this.tsbBeat.Text = "نبض الخادم";
            this.tsbServerStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbServerStatus.Image = global::PMS105Client.Properties.Resources.server_search;
            this.tsbServerStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbServerStatus.Name = "tsbServerStatus";
            this.tsbServerStatus.Size = new System.Drawing.Size(23, 22);
            this.tsbServerStatus.Text = "حالة الخادم";
            this.tsbtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRefresh.Image")));
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbtnRefresh.Text = "تحديث";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            this.tsbLicense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLicense.Image = global::PMS105Client.Properties.Resources.decrypt;
            this.tsbLicense.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLicense.Name = "tsbLicense";
            this.tsbLicense.Size = new System.Drawing.Size(23, 22);
            this.tsbLicense.Text = "الترخيص";
            this.tsbLicense.Click += new System.EventHandler(this.tsbLicense_Click);
            this.tsbOpenLogFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenLogFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenLogFolder.Image")));
            this.tsbOpenLogFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenLogFolder.Name = "tsbOpenLogFolder";
            this.tsbOpenLogFolder.Size = new System.Drawing.Size(23, 22);
            this.tsbOpenLogFolder.Text = "مجلد البيانات";
            this.tsbOpenLogFolder.Click += new System.EventHandler(this.tsbOpenLogFolder_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Name = "CtrlServerStatus";
            this.Size = new System.Drawing.Size(634, 24);
            this.Load += new System.EventHandler(this.ServerStatus_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbClock;
        private System.Windows.Forms.ToolStripLabel tslbFromTime;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel tslbToTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbUpload;
        private System.Windows.Forms.ToolStripLabel tslbUpCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel tslbUpSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbDownload;
        private System.Windows.Forms.ToolStripLabel tslbDownCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel tslbDownSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbBeat;
        private System.Windows.Forms.ToolStripButton tsbServerStatus;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.ToolStripButton tsbLicense;
        private System.Windows.Forms.ToolStripButton tsbOpenLogFolder;
    }
}
