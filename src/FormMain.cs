using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReplayParser.DataTypes;

namespace CoH2RA {
    public class FormMain : System.Windows.Forms.Form {

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.FlowLayoutPanel flowPlayers;
        public System.Windows.Forms.ListView lvActions;
        private System.Windows.Forms.ColumnHeader colPlayer;
        private System.Windows.Forms.ColumnHeader colAction;
        public System.Windows.Forms.ImageList imlCommanders;
        public System.Windows.Forms.ImageList imlItems;

        /// <summary>
        /// Reads the replay named by the first command-line argument, so that a missing or
        /// unreadable file throws inside Program.Main's try; with no argument the form opens empty.
        /// </summary>
        public FormMain () {
            InitializeComponent();
            // AddStrip cuts each strip into images of the list's ImageSize, 66x66 and 16x16, so
            // both calls must follow InitializeComponent.
            this.imlCommanders.Images.AddStrip(global::CoH2RA.Properties.Resources.CommanderIcons);
            this.imlItems.Images.AddStrip(global::CoH2RA.Properties.Resources.ItemIcons);
            if (Program.args != null && Program.args.Length > 0) {
                showReplay(Replay.Load(Program.args[0]));
            }
        }

        private void showReplay(Replay replay) {
            using (PaintControl.scopedPaintControl(this)) {
                foreach (Player player in replay.Players) {
                    PlayerInfoBox box = new PlayerInfoBox();
                    box.lblPlayerName.Text = player.Name;
                    box.steamID = player.SteamID;
                    box.faction = player.Faction;
                    LabelControl[] bulletins = { box.lblBulletin1, box.lblBulletin2, box.lblBulletin3 };
                    // At most three bulletins are shown; extra ones are dropped, and labels
                    // without a bulletin keep their text.
                    for (int i = 0; i < bulletins.Length && i < player.Bulletins.Count; i++) {
                        bulletins[i].Text = player.Bulletins[i];
                    }
                    PictureBox[] commanders = { box.picCommander1, box.picCommander2, box.picCommander3 };
                    for (int i = 0; i < commanders.Length && i < player.Commanders.Count; i++) {
                        int icon;
                        // A commander id with no icon leaves its picture empty, and later
                        // commanders keep their own slots.
                        if (IconIndices.Commanders.TryGetValue(player.Commanders[i], out icon)) {
                            commanders[i].Image = imlCommanders.Images[icon];
                        }
                    }
                    flowPlayers.Controls.Add(box);
                }
                // A second pass lists all of one player's actions before the next player's, in
                // file order.
                foreach (Player player in replay.Players) {
                    foreach (string action in player.Actions) {
                        // getIcon gives -1 for an unknown name, so the row has no image; other
                        // indices point into imlItems.
                        lvActions.Items.Add(new ListViewItem(new[] { player.Name, action }, IconIndex.getIcon(action)));
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.flowPlayers = new System.Windows.Forms.FlowLayoutPanel();
            this.lvActions = new System.Windows.Forms.ListView();
            this.colPlayer = new System.Windows.Forms.ColumnHeader();
            this.colAction = new System.Windows.Forms.ColumnHeader();
            this.imlCommanders = new System.Windows.Forms.ImageList(this.components);
            this.imlItems = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // flowPlayers
            // 
            this.flowPlayers.AutoScroll = true;
            this.flowPlayers.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowPlayers.Location = new System.Drawing.Point(0, 0);
            this.flowPlayers.Name = "flowPlayers";
            this.flowPlayers.Size = new System.Drawing.Size(724, 184);
            this.flowPlayers.TabIndex = 0;
            // 
            // lvActions
            // 
            this.lvActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPlayer,
            this.colAction});
            this.lvActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvActions.FullRowSelect = true;
            this.lvActions.Location = new System.Drawing.Point(0, 184);
            this.lvActions.Name = "lvActions";
            this.lvActions.Size = new System.Drawing.Size(724, 280);
            this.lvActions.SmallImageList = this.imlItems;
            this.lvActions.TabIndex = 1;
            this.lvActions.View = System.Windows.Forms.View.Details;
            // 
            // colPlayer
            // 
            this.colPlayer.Text = "Player";
            this.colPlayer.Width = 200;
            // 
            // colAction
            // 
            this.colAction.Text = "Action";
            this.colAction.Width = 400;
            // 
            // imlCommanders
            // 
            this.imlCommanders.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlCommanders.ImageSize = new System.Drawing.Size(66, 66);
            // 
            // imlItems
            // 
            this.imlItems.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlItems.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(724, 464);
            this.Controls.Add(this.lvActions);
            this.Controls.Add(this.flowPlayers);
            this.Name = "FormMain";
            this.Text = "CoH2RA";
            this.ResumeLayout(false);
        }

    }
}
