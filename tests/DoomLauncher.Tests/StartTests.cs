/*
 * Runs the program's start-up paths and checks what the launcher window shows afterwards. Some
 * tests write the settings first and open Form1 directly. Others start from an empty Launcher, so
 * the settings form appears and the Start callback fills it in and confirms it. The callback
 * answers any pending message box through AnswerBox before it looks for forms. It also records
 * what it sees in outer variables, which are asserted only once Start has returned.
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
    public class StartTests
    {
        [Fact]
        public void TheProgramsStartOpensTheLauncher()
        {
            new Launcher().Settings();
            string title = null, version = null;
            // Start returns once the launcher window is closed here, so title and version hold
            // what the first visible Form1 showed.
            Start(() =>
            {
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    title = form.Text;
                    version = Get<Label>(form, "label19").Text;
                    form.Close();
                }
            });
            Assert.Equal("ZDoom Based Engine Launcher 3.0!", title);
            Assert.Equal("3.0", version);
        }

        [Fact]
        public void StartUpShowsTheSettingsInTheEnglishUi()
        {
            // The two engine names become the two ports listed below, each shown as the name
            // followed by " stub".
            Launcher user = new Launcher().Settings(true, false, "Zandronum", "GZDoom 4.x");
            // lclose.sfg set to "enable" is what the Startsourceporttoclose assert below expects
            // to find checked.
            user.Write("lclose.sfg", "enable");
            Form1 form = Open();
            Assert.Equal(new object[] { "doom2.wad" }, Get<ComboBox>(form, "iwadcombox").Items.Cast<object>());
            // The file names are sorted before comparing, so the order in which the list was
            // filled does not matter.
            Assert.Equal(new[] { "a.wad", "b.wad" }, Get<ListBox>(form, "listBox1").Items.Cast<Data>().Select(d => d.FileName).OrderBy(n => n));
            Assert.Equal(new object[] { "Zandronum stub", "GZDoom 4.x stub" }, Get<ComboBox>(form, "comboBox1").Items.Cast<object>());
            ListViewItem port = form.listView1.Items[1];
            // The second port's row holds its display name, its engine and the port's path, in
            // that order.
            Assert.Equal(new[] { "GZDoom 4.x stub", "GZDoom 4.x", user.Port }, port.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal(user.Saves, Get<Label>(form, "save_folder_loclabel").Text);
            Assert.Equal("Launch Doom", Get<Button>(form, "StartGame").Text);
            Assert.Equal("Singleplayer", Get<ComboBox>(form, "gametypechex").Text);
            // The menu item is found by its fixed Name, and its Text shows the English label.
            Assert.Equal("Activate Update Check at Startup(&A)", Menu(form, "toolStripButton2", "更新確認を有効化ToolStripMenuItem").Text);
            Assert.True(Get<CheckBox>(form, "Startsourceporttoclose").Checked);
            Assert.Equal("", Get<Label>(form, "label1").Text + Get<Label>(form, "label18").Text);
            form.Close();
        }

        [Fact]
        public void TheFirstStartAsksForTheSettingsAndTheLauncherShowsThem()
        {
            Launcher user = new Launcher();
            List<object> iwads = null, ports = null;
            List<string> boxes = new List<string>();
            Start(() =>
            {
                // While a message box is up, AnswerBox answers it and records it in boxes. The
                // callback then returns and looks for forms only on a later run.
                if (AnswerBox(boxes)) return;
                SettingsForm settings = Application.OpenForms.OfType<SettingsForm>().FirstOrDefault(f => f.Visible);
                if (settings != null)
                {
                    Get<TextBox>(settings, "iwadbox").Text = user.Iwads;
                    Get<TextBox>(settings, "pwadbox").Text = user.Pwads;
                    Get<TextBox>(settings, "portnamebox").Text = "My port";
                    Get<ComboBox>(settings, "enginebox").Text = "Zandronum";
                    Get<TextBox>(settings, "portpathbox").Text = user.Port;
                    // The port is added to the list before OK is pressed; with no port added, the
                    // settings are not accepted, as the next test shows.
                    Get<Button>(settings, "addbutton").PerformClick();
                    Get<Button>(settings, "okbutton").PerformClick();
                }
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    iwads = Get<ComboBox>(form, "iwadcombox").Items.Cast<object>().ToList();
                    ports = Get<ComboBox>(form, "comboBox1").Items.Cast<object>().ToList();
                    form.Close();
                }
            });
            Assert.Equal(new object[] { "doom2.wad" }, iwads);
            Assert.Equal(new object[] { "My port" }, ports);
            // The only box raised during the run is the failed update check.
            Assert.StartsWith("エラー|更新チェックに失敗しました。", boxes.Single());
            // iwad.sfg holds exactly the folder typed into iwadbox, and sav_folder.sfg stays
            // absent because no save folder field was filled.
            Assert.Equal(user.Iwads, File.ReadAllText(Path.Combine(user.Config, "iwad.sfg")));
            Assert.True(user.Has("cc.sfg"));
            Assert.False(user.Has("sav_folder.sfg"));

            // Settings → restart asks again, with what was saved.
            SettingsForm again = new SettingsForm();
            again.Show();
            Assert.Equal(user.Pwads, Get<TextBox>(again, "pwadbox").Text);
            Assert.Equal("Zandronum", Get<ListView>(again, "portlist").Items[0].SubItems[1].Text);
            again.Close();
        }

        [Fact]
        public void WithoutAnIwadFolderTheSettingsStayOpenAndClosingThemEndsTheProgram()
        {
            Launcher user = new Launcher();
            List<string> boxes = new List<string>();
            int step = 0;
            bool launcherOpened = false;
            Start(() =>
            {
                // The |= keeps launcherOpened true once any Form1 has appeared, even if that form
                // later closes.
                launcherOpened |= Application.OpenForms.OfType<Form1>().Any();
                if (AnswerBox(boxes)) return;
                SettingsForm settings = Application.OpenForms.OfType<SettingsForm>().FirstOrDefault(f => f.Visible);
                if (settings == null) return;
                // step moves from 0 (fill in everything but the Iwad folder and press OK) to 1
                // (wait for the refusal box) to 2 (cancel).
                if (step == 0)
                {
                    step = 1;
                    Get<TextBox>(settings, "pwadbox").Text = user.Pwads;
                    Get<TextBox>(settings, "portnamebox").Text = "My port";
                    Get<ComboBox>(settings, "enginebox").Text = "ZDoom";
                    Get<TextBox>(settings, "portpathbox").Text = user.Port;
                    Get<Button>(settings, "addbutton").PerformClick();
                    // The OK click is posted with BeginInvoke, so it runs on the message loop
                    // after this callback returns instead of inside it.
                    settings.BeginInvoke((MethodInvoker)Get<Button>(settings, "okbutton").PerformClick);
                }
                else if (step == 1 && boxes.Count == 1)
                {
                    step = 2;
                    Get<Button>(settings, "cancelbutton").PerformClick();
                }
            });
            // Exactly one box, the request to choose both folders and add a port, must have
            // appeared. With cc.sfg never written and Form1 never opened, cancelling ended the
            // program without saving settings.
            Assert.Equal("設定|Iwadフォルダ、Pwadフォルダを選び、ソースポートを1つ以上追加してください。", boxes.Single());
            Assert.Equal(2, step);
            Assert.False(user.Has("cc.sfg"));
            Assert.False(launcherOpened);
        }
    }
}
