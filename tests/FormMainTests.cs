using System.IO;
using CoH2ReplayTools.Parser;
using Xunit;

namespace CoH2RA.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void showsReplayPlayersAndActions()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] {
                "Hans|765|German|4,26,1862|recruit_acc_health_infantry|m-42_at_gun,no_such_unit",
                "Ivan||Soviet|||conscript_squad_mp"
            });
            // The constructor reads this static, so it must be set before each form is built.
            Program.args = new[] { path };
            using (FormMain form = new FormMain())
            {
                Assert.Equal(30, form.imlCommanders.Images.Count);
                Assert.Equal(100, form.imlItems.Images.Count);
                Assert.Equal(2, form.flowPlayers.Controls.Count);
                PlayerInfoBox hans = (PlayerInfoBox)form.flowPlayers.Controls[0];
                PlayerInfoBox ivan = (PlayerInfoBox)form.flowPlayers.Controls[1];
                Assert.Equal("Hans", hans.lblPlayerName.Text);
                Assert.Equal("765", hans.steamID);
                Assert.Equal("Recruit Acc Health Infantry", hans.lblBulletin1.Text);
                Assert.NotNull(hans.picCommander1.Image);
                // Commander 26 has no icon, so slot two stays empty while slot three still shows
                // 1862's.
                Assert.Null(hans.picCommander2.Image);
                Assert.NotNull(hans.picCommander3.Image);
                Assert.Equal("Ivan", ivan.lblPlayerName.Text);
                // An empty steamID field gives null.
                Assert.Null(ivan.steamID);
                Assert.Equal(Faction.Soviet, ivan.faction);
                // Hans has two actions and Ivan one; the unknown no_such_unit still gets a row.
                Assert.Equal(3, form.lvActions.Items.Count);
                Assert.Equal("m-42_at_gun", form.lvActions.Items[0].SubItems[1].Text);
                Assert.Equal(50, form.lvActions.Items[0].ImageIndex);
                Assert.Equal(-1, form.lvActions.Items[1].ImageIndex);
                // An item's Text is its first column, the player name.
                Assert.Equal("Ivan", form.lvActions.Items[2].Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void opensEmptyWithoutArgument()
        {
            Program.args = new string[0];
            using (FormMain form = new FormMain())
            {
                Assert.Empty(form.flowPlayers.Controls);
                Assert.Empty(form.lvActions.Items);
            }
        }

        [Fact]
        public void missingReplayThrows()
        {
            Program.args = new[] { Path.Combine(Path.GetTempPath(), "no-such-replay.rec") };
            // Replay.Load runs in the constructor, so the missing file throws here.
            Assert.Throws<FileNotFoundException>(() => new FormMain());
        }
    }
}
