using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Globalization;
using System.Diagnostics;
using System.Drawing.Imaging;
using CoH2ReplayTools.Parser;

namespace CoH2RA {
    public class PlayerInfoBox : DevExpress.XtraEditors.XtraUserControl {

        private System.ComponentModel.IContainer components;
        public DevExpress.Utils.ToolTipController toolTipController;
        public DevExpress.XtraEditors.LabelControl lblBulletin2;
        public DevExpress.XtraEditors.LabelControl lblBulletin3;
        public DevExpress.XtraEditors.LabelControl lblBulletin1;
        private System.Windows.Forms.PictureBox picCOH2ORG;
        public DevExpress.XtraEditors.LabelControl lblPlayerName;
        private System.Windows.Forms.PictureBox picSteam;
        public System.Windows.Forms.PictureBox picCommander3;
        public System.Windows.Forms.PictureBox picCommander2;
        public System.Windows.Forms.PictureBox picCommander1;

        public CoH2ReplayTools.Parser.Faction faction {
            get;
            set;
        }

        public string steamID {
            get;
            set;
        }

        /// <summary>
        /// A fixed culture, with user overrides off, keeps title casing the same on every machine
        /// locale.
        /// </summary>
        private TextInfo textInfo = new CultureInfo("en-US", false).TextInfo;
        public PlayerInfoBox ()
        {
            this.DoubleBuffered = true;
            InitializeComponent();
        }

        private void PlayerInfoBox_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Sets the Control Styles
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // The composited style makes Windows paint this control and its children bottom to
                // top into one buffer, which keeps the transparent labels over the background
                // image from flickering.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void picSteam_Click(object sender, EventArgs e) {
            // Without an ID there is no profile to open, so the click does nothing.
            if (steamID == null) {
                return;
            }
            Process.Start(string.Format("http://steamcommunity.com/profiles/{0}/", steamID));
        }

        /// <summary>
        /// Assigning Text re-enters this handler once; the second pass finds no underscores and
        /// already title-cased text, so it stops. "mechanized_assault" becomes "Mechanized
        /// Assault"; all-capital words keep their case.
        /// </summary>
        private void lblBulletin_TextChanged(object sender, EventArgs e) {
            LabelControl label = (LabelControl) sender;

            var text = label.Text;
            text = text.Replace('_', ' ');
            label.Text = textInfo.ToTitleCase(text);
        }

        private void picCOH2ORG_Click (object sender, EventArgs e) {
            if (steamID == null) {
                return;
            }
            Process.Start(string.Format("http://www.coh2.org/ladders/playercard/steamid/{0}", steamID));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.picCOH2ORG = new System.Windows.Forms.PictureBox();
            this.picSteam = new System.Windows.Forms.PictureBox();
            this.lblBulletin2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBulletin3 = new DevExpress.XtraEditors.LabelControl();
            this.lblBulletin1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPlayerName = new DevExpress.XtraEditors.LabelControl();
            this.picCommander3 = new System.Windows.Forms.PictureBox();
            this.picCommander2 = new System.Windows.Forms.PictureBox();
            this.picCommander1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize) (this.picCOH2ORG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.picSteam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.picCommander3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.picCommander2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.picCommander1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.toolTipController.Appearance.Options.UseFont = true;
            // 
            // picCOH2ORG
            // 
            this.picCOH2ORG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCOH2ORG.Image = global::CoH2RA.Properties.Resources.COH2orgLogo;
            this.picCOH2ORG.Location = new System.Drawing.Point(277, 15);
            this.picCOH2ORG.Name = "picCOH2ORG";
            this.picCOH2ORG.Size = new System.Drawing.Size(24, 24);
            this.picCOH2ORG.TabIndex = 8;
            this.picCOH2ORG.TabStop = false;
            this.toolTipController.SetTitle(this.picCOH2ORG, "View playercard on COH2.ORG");
            this.picCOH2ORG.Click += new System.EventHandler(this.picCOH2ORG_Click);
            // 
            // picSteam
            // 
            this.picSteam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSteam.Image = global::CoH2RA.Properties.Resources.SteamLogo;
            this.picSteam.Location = new System.Drawing.Point(304, 15);
            this.picSteam.Name = "picSteam";
            this.picSteam.Size = new System.Drawing.Size(24, 24);
            this.picSteam.TabIndex = 16;
            this.picSteam.TabStop = false;
            this.toolTipController.SetTitle(this.picSteam, "View Steam profile");
            this.picSteam.Click += new System.EventHandler(this.picSteam_Click);
            // 
            // lblBulletin2
            // 
            this.lblBulletin2.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblBulletin2.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblBulletin2.Location = new System.Drawing.Point(24, 56);
            this.lblBulletin2.Name = "lblBulletin2";
            this.lblBulletin2.Size = new System.Drawing.Size(0, 14);
            this.lblBulletin2.TabIndex = 6;
            this.lblBulletin2.TextChanged += new System.EventHandler(this.lblBulletin_TextChanged);
            // 
            // lblBulletin3
            // 
            this.lblBulletin3.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblBulletin3.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblBulletin3.Location = new System.Drawing.Point(24, 74);
            this.lblBulletin3.Name = "lblBulletin3";
            this.lblBulletin3.Size = new System.Drawing.Size(0, 14);
            this.lblBulletin3.TabIndex = 7;
            this.lblBulletin3.TextChanged += new System.EventHandler(this.lblBulletin_TextChanged);
            // 
            // lblBulletin1
            // 
            this.lblBulletin1.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblBulletin1.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblBulletin1.Location = new System.Drawing.Point(24, 38);
            this.lblBulletin1.Name = "lblBulletin1";
            this.lblBulletin1.Size = new System.Drawing.Size(0, 14);
            this.lblBulletin1.TabIndex = 5;
            this.lblBulletin1.TextChanged += new System.EventHandler(this.lblBulletin_TextChanged);
            // 
            // lblPlayerName
            // 
            this.lblPlayerName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPlayerName.Appearance.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblPlayerName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPlayerName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPlayerName.AutoEllipsis = true;
            this.lblPlayerName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPlayerName.Location = new System.Drawing.Point(24, 18);
            this.lblPlayerName.Name = "lblPlayerName";
            this.lblPlayerName.Size = new System.Drawing.Size(240, 18);
            this.lblPlayerName.TabIndex = 13;
            this.lblPlayerName.Text = "123456789012345678901234";
            // 
            // picCommander3
            // 
            this.picCommander3.Location = new System.Drawing.Point(151, 92);
            this.picCommander3.Name = "picCommander3";
            this.picCommander3.Size = new System.Drawing.Size(66, 66);
            this.picCommander3.TabIndex = 17;
            this.picCommander3.TabStop = false;
            // 
            // picCommander2
            // 
            this.picCommander2.Location = new System.Drawing.Point(85, 92);
            this.picCommander2.Name = "picCommander2";
            this.picCommander2.Size = new System.Drawing.Size(66, 66);
            this.picCommander2.TabIndex = 18;
            this.picCommander2.TabStop = false;
            // 
            // picCommander1
            // 
            this.picCommander1.Location = new System.Drawing.Point(19, 92);
            this.picCommander1.Name = "picCommander1";
            this.picCommander1.Size = new System.Drawing.Size(66, 66);
            this.picCommander1.TabIndex = 19;
            this.picCommander1.TabStop = false;
            // 
            // PlayerInfoBox
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::CoH2RA.Properties.Resources.GermanCard;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.picCommander1);
            this.Controls.Add(this.picCommander2);
            this.Controls.Add(this.picCommander3);
            this.Controls.Add(this.picSteam);
            this.Controls.Add(this.lblPlayerName);
            this.Controls.Add(this.picCOH2ORG);
            this.Controls.Add(this.lblBulletin3);
            this.Controls.Add(this.lblBulletin2);
            this.Controls.Add(this.lblBulletin1);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(350, 174);
            this.Name = "PlayerInfoBox";
            this.Size = new System.Drawing.Size(350, 174);
            this.Load += new System.EventHandler(this.PlayerInfoBox_Load);
            ((System.ComponentModel.ISupportInitialize) (this.picCOH2ORG)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picSteam)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picCommander3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picCommander2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picCommander1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
