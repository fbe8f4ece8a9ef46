/*
 * Checks how the launcher and the stand-alone IwadChecker report an IWAD that no known game
 * matches. Both show its hash, name it an unknown game and list no maps. One test opens the
 * checker from the File menu, then drives it with a valid path and with an empty path. Another
 * checks the checker's English labels.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;
using static DoomLauncher.Tests.Launcher;

namespace DoomLauncher.Tests
{
    public class IwadTests
    {
        /// <summary>
        /// Both reporting paths are expected to show this hash for the same doom2.wad.
        /// </summary>
        const string Md5Of123 = "5289df737df57326fcdd22597afb1fac";

        [Fact]
        public void AnIwadThatNoCaseKnowsIsAnUnknownGameWithNoMaps()
        {
            new Launcher().Settings();
            Form1 form = Open();
            // Choosing an IWAD alone updates the hash, the game name and the map list.
            Get<ComboBox>(form, "iwadcombox").SelectedIndex = 0;
            Assert.Equal(Md5Of123, Get<Label>(form, "hashresult").Text);
            Assert.Equal("不明なゲームです。", Get<Label>(form, "gamename").Text);
            Assert.Empty(Get<ComboBox>(form, "StartingMapBox").Items);
            form.Close();
        }

        [Fact]
        public void TheCheckerOpensFromTheFileMenuAndReportsOnAFile()
        {
            Launcher user = new Launcher().Settings();
            Form1 form = Open();
            string hash = null, game = null;
            List<string> boxes = new List<string>();
            // Clicking the menu item does not return while the checker is open, so the checker is
            // driven from inside the callback. The callback may run more than once.
            During(Menu(form, "toolStripDropDownButton1", "iwadバージョンチェッカーToolStripMenuItem").PerformClick, () =>
            {
                if (AnswerBox(boxes)) return;
                IwadChecker checker = Application.OpenForms.OfType<IwadChecker>().FirstOrDefault(f => f.Visible);
                if (checker == null) return;
                // Because hash starts as null, only the first pass fills in the checker. Later
                // passes only wait for the error box.
                if (hash == null)
                {
                    Get<TextBox>(checker, "IwadDir").Text = Path.Combine(user.Iwads, "doom2.wad");
                    Get<Button>(checker, "button2").PerformClick();
                    hash = Get<Label>(checker, "hashresult").Text;
                    game = Get<TextBox>(checker, "gamename").Text;
                    Get<TextBox>(checker, "IwadDir").Text = "";
                    // The click is posted with BeginInvoke, so the error box opens after this
                    // callback returns rather than blocking inside it.
                    checker.BeginInvoke((MethodInvoker)Get<Button>(checker, "button2").PerformClick);
                }
                else if (boxes.Count == 1)
                {
                    // Once the single error box has been answered, closing the checker lets the
                    // menu click return.
                    checker.Close();
                }
            });
            Assert.Equal(Md5Of123, hash);
            Assert.Equal("不明なゲームです。", game);
            Assert.Equal("エラー|Iwadを選んでください。", boxes.Single());
            form.Close();
        }

        [Fact]
        public void TheCheckerSpeaksEnglishWithLg()
        {
            // english: true turns on the English UI.
            Launcher user = new Launcher().Settings(english: true);
            IwadChecker checker = new IwadChecker();
            checker.Show();
            Assert.Equal("Result", Get<GroupBox>(checker, "groupBox1").Text);
            Assert.Equal("Version Check", Get<Button>(checker, "button2").Text);
            Get<TextBox>(checker, "IwadDir").Text = Path.Combine(user.Iwads, "doom2.wad");
            Get<Button>(checker, "button2").PerformClick();
            Assert.Equal("Unknown Game.", Get<TextBox>(checker, "gamename").Text);
            checker.Close();
        }
    }
}
