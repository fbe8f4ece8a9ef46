/*
 * Checks that the main window's menus, logo and walkthrough button close the program, open the
 * right windows and set the right button states. Each test first writes settings through a fresh
 * Launcher. It then reaches Form1 either from inside a Start callback or from Open, and closes
 * every window it opened.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;
using static DoomLauncher.Tests.Launcher;

namespace DoomLauncher.Tests
{
    public class MenuTests
    {
        [Fact]
        public void ExitEndsTheProgram()
        {
            new Launcher().Settings();
            Form1 launcher = null;
            Start(() =>
            {
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
                // The null check on launcher makes only the first visible Form1 that the callback
                // finds get the menu click, even if the callback runs again before that form is
                // gone.
                if (form != null && launcher == null)
                {
                    launcher = form;
                    Menu(form, "toolStripDropDownButton1", "終了ToolStripMenuItem").PerformClick();
                }
            });
            Assert.NotNull(launcher);
            // launcher is non-null only if the callback saw the form, and IsDisposed shows that
            // the menu item closed the window rather than hiding it.
            Assert.True(launcher.IsDisposed);
        }

        [Fact]
        public void HelpOpensItsWindow()
        {
            new Launcher().Settings();
            Form1 form = Open();
            Menu(form, "toolStripButton1", "ヘルプToolStripMenuItem").PerformClick();
            Doom_Launcher.Help help = Application.OpenForms.OfType<Doom_Launcher.Help>().Single();
            Assert.True(help.Visible);
            Assert.Contains("Pwadローダー", Get<TextBox>(help, "helptext").Text);
            help.Close();
            form.Close();
        }

        [Fact]
        public void TheLogoOpensTheAboutWindowAndItsButtonClosesIt()
        {
            new Launcher().Settings();
            Form1 form = Open();
            Form2 about = null;
            string[] lines = null;
            // OnClick is protected on Control, so it is called through reflection to raise the
            // picture box's Click. The second callback given to During finds the visible Form2,
            // copies its three labels into lines and presses its button, so the asserts run only
            // after the window is closed.
            During(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<PictureBox>(form, "pictureBox1"), new object[] { EventArgs.Empty }), () =>
            {
                about = Application.OpenForms.OfType<Form2>().FirstOrDefault(f => f.Visible);
                if (about == null) return;
                lines = new[] { "titlelabel", "versionlabel", "creditlabel" }.Select(name => Get<Label>(about, name).Text).ToArray();
                Get<Button>(about, "button1").PerformClick();
            });
            // The credit label is compared with label21 on the main window, not with fixed text.
            Assert.Equal(new[] { "ZDoom Based Engine Launcher 3.0!", "バージョン: 3.0", Get<Label>(form, "label21").Text }, lines);
            Assert.True(about.IsDisposed);
            form.Close();
        }

        [Fact]
        public void ThePwadHelpWalkthroughEndsWithStartGameEnabled()
        {
            new Launcher().Settings();
            Form1 form = Open();
            Get<Button>(form, "button3").PerformClick();
            Assert.False(Get<Button>(form, "StartGame").Enabled);
            // Five clicks step the box title from Help 1/5 to Help 5/5. After the last click, the
            // asserts below expect the box hidden and StartGame enabled.
            for (int step = 1; step <= 5; step++)
            {
                Assert.Equal("Help " + step + "/5", Get<GroupBox>(form, "pwadhelpbox").Text);
                Get<Button>(form, "pwadhelpbutton").PerformClick();
            }
            Assert.True(Get<Button>(form, "StartGame").Enabled);
            Assert.False(Get<GroupBox>(form, "pwadhelpbox").Visible);
            form.Close();
        }
    }
}
