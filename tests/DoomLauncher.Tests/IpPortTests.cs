/*
 * Checks that button1 saves the IP and port and button2 loads them back, even into a newly opened
 * window. It also checks that loading when nothing was saved shows a message and leaves the boxes
 * unchanged.
 */
using System.Linq;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;
using static DoomLauncher.Tests.Launcher;

namespace DoomLauncher.Tests
{
    public class IpPortTests
    {
        [Fact]
        public void SavedIpAndPortComeBackOnLoad()
        {
            new Launcher().Settings();
            Form1 form = Open();
            TextBox ip = Get<TextBox>(form, "ipBox"), port = Get<TextBox>(form, "PortBox");
            ip.Text = "127.0.0.1";
            port.Text = "5030";
            Get<Button>(form, "button1").PerformClick();
            // The form is closed and opened again, so the loaded values cannot come from the same
            // form instance.
            form.Close();

            form = Open();
            ip = Get<TextBox>(form, "ipBox");
            port = Get<TextBox>(form, "PortBox");
            // Different values are typed in first, so the asserts below prove that button2
            // replaced them.
            ip.Text = "localhost";
            port.Text = "1";
            Get<Button>(form, "button2").PerformClick();
            Assert.Equal("127.0.0.1", ip.Text);
            Assert.Equal("5030", port.Text);
            form.Close();
        }

        [Fact]
        public void LoadingWithNothingSavedSaysSoAndKeepsTheBoxes()
        {
            new Launcher().Settings();
            Form1 form = Open();
            Get<TextBox>(form, "ipBox").Text = "localhost";
            // The message has the caption ロード (Load) and says that no saved IP and port exist yet.
            var boxes = Answer(Get<Button>(form, "button2").PerformClick);
            Assert.Equal("ロード|保存されたIPとポート番号はまだありません。", boxes.Single());
            Assert.Equal("localhost", Get<TextBox>(form, "ipBox").Text);
            form.Close();
        }
    }
}
