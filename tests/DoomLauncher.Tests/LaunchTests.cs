/*
 * Drives Form1 through its controls and checks two things after a launch. One is the argument line
 * that the started port received, which Launched returns. The other is the command line the form
 * shows in last_cmdline. Each test writes settings first with a chosen list of engines, then
 * checks what follows: port numbers, renderer lists, option fragments, load order, and what
 * happens when nothing can start.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;
using static DoomLauncher.Tests.Launcher;

namespace DoomLauncher.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void SinglePlayerStartsTheSourcePortWithTheChosenPwadsMapAndSkill()
        {
            Launcher user = new Launcher().Settings(false, false, "Doom 64 (Steam-KEX)");
            Form1 form = OpenReady();
            Assert.Equal("Doom 64 - Steam Re-Relase", Get<Label>(form, "gamename").Text);
            AddPwad(form, "a.wad");
            AddPwad(form, "b.wad");
            Get<ListBox>(form, "pwadloader").SelectedIndex = 1;
            // Selecting index 1 and clicking button6 moves b.wad ahead of a.wad, so both lines
            // expect b before a.
            Get<Button>(form, "button6").PerformClick();
            // Map32 becomes -warp 32, and skill index 4 becomes -skill 4.
            Get<ComboBox>(form, "StartingMapBox").SelectedItem = "Map32";
            Get<ComboBox>(form, "skill_LevelBox").SelectedIndex = 4;
            Get<Button>(form, "StartGame").PerformClick();

            string iwad = user.Iwads + "\\doom2.wad", a = user.Pwads + "\\a.wad", b = user.Pwads + "\\b.wad";
            Assert.Equal($"-iwad {iwad} {b} {a} -warp 32 -skill 4", user.Launched().Single());
            // The shown line starts with the port's path, quotes every file and keeps the doubled
            // and trailing spaces left by empty parts. Any change to how these parts are joined
            // breaks this exact match.
            Assert.Equal($"{user.Port} -iwad \"{iwad}\"  \"{b}\" \"{a}\" -warp 32 -skill 4  ", Get<TextBox>(form, "last_cmdline").Text);
            form.Close();
        }

        [Fact]
        public void JoinAndHostStartTheEnginesNetworkLines()
        {
            Launcher user = new Launcher().Settings(false, false, "Zandronum", "GZDoom 4.x", "Doom 64 (Steam-KEX)");
            Form1 form = OpenReady();
            AddPwad(form, "a.wad");
            // Index 1 is the join mode. The first engine's line uses -connect with its port,
            // 10666, and the second engine's line uses -join with 5029.
            Get<ComboBox>(form, "gametypechex").SelectedIndex = 1;
            Get<TextBox>(form, "ipBox").Text = "127.0.0.1";
            Get<Button>(form, "StartGame").PerformClick();
            user.Launched(1);
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Get<Button>(form, "StartGame").PerformClick();
            user.Launched(2);
            string iwad = user.Iwads + "\\doom2.wad", a = user.Pwads + "\\a.wad";
            Assert.Equal($"{user.Port} -iwad \"{iwad}\"  \"{a}\"  -join 127.0.0.1:5029  ", Get<TextBox>(form, "last_cmdline").Text);
            Get<ComboBox>(form, "gametypechex").SelectedIndex = 2;
            // The expected host line uses the player count, port number and -deathmatch, and also
            // carries -nomonsters.
            Get<CheckBox>(form, "deathmatchecbox").Checked = true;
            Get<Button>(form, "StartGame").PerformClick();

            Assert.Equal(new[]
            {
                $"-iwad {iwad} {a} -connect 127.0.0.1:10666",
                $"-iwad {iwad} {a} -join 127.0.0.1:5029",
                $"-host 2 -port 5029 -deathmatch -iwad {iwad} {a} -nomonsters",
            }, user.Launched(3));

            // The Steam-KEX edition has no multiplayer: it warns, starts nothing and stays open.
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 2;
            Get<ComboBox>(form, "gametypechex").SelectedIndex = 1;
            // With this box checked, a launch that went ahead would close the form. IsDisposed
            // staying false below shows that nothing started.
            Get<CheckBox>(form, "Startsourceporttoclose").Checked = true;
            var boxes = Answer(() => Get<Button>(form, "StartGame").PerformClick());
            Assert.Equal("エラー|このバージョンのDoom 64 EXは、マルチプレイヤーをサポートしていません。", boxes.Single());
            Assert.False(form.IsDisposed);
            // The count is still 3, so the refused launch added no line.
            Assert.Equal(3, user.Launched(3).Length);
            form.Close();
        }

        [Fact]
        public void ChoosingASourcePortSetsItsPortNumberAndRenderers()
        {
            Launcher user = new Launcher().Settings(false, false, "Zandronum", "Chocolate Doom", "GZDoom 4.x");
            Form1 form = OpenReady();
            ComboBox ports = Get<ComboBox>(form, "comboBox1"), backends = Get<ComboBox>(form, "render_backend_box"), renderers = Get<ComboBox>(form, "renderer_box");
            // The first engine gives 10666, and its renderer box is disabled. The next two engines
            // give 2342 and 5029, and each fills the back-end list with its own choices.
            Assert.Equal("10666", Get<TextBox>(form, "PortBox").Text);
            Assert.Equal(new object[] { "", "OpenGL", "Software" }, backends.Items.Cast<object>());
            Assert.False(renderers.Enabled);
            // searchbox shows the chosen port's path.
            Assert.Equal(user.Port, Get<TextBox>(form, "searchbox").Text);
            ports.SelectedIndex = 1;
            Assert.Equal("2342", Get<TextBox>(form, "PortBox").Text);
            Assert.False(backends.Enabled);
            ports.SelectedIndex = 2;
            Assert.Equal("5029", Get<TextBox>(form, "PortBox").Text);
            Assert.Equal(new object[] { "", "OpenGL", "Vulkan", "SoftPoly" }, backends.Items.Cast<object>());
            Assert.Equal(new object[] { "", "Hardware accelerated", "Doom Software Renderer", "True Color SW Renderer" }, renderers.Items.Cast<object>());
            form.Close();
        }

        [Fact]
        public void OptionBoxesAddAndRemoveTheirFragments()
        {
            new Launcher().Settings(true, false, "GZDoom 4.x", "Chocolate Doom", "Zandronum");
            Form1 form = OpenReady();
            TextBox options = Get<TextBox>(form, "comandparabox");
            CheckBox respawn = Get<CheckBox>(form, "respawnenemychex"), noenemy = Get<CheckBox>(form, "noenemychex");
            CheckBox fullscreen = Get<CheckBox>(form, "fullwchexbox"), windowed = Get<CheckBox>(form, "wmodecheck");
            respawn.Checked = true;
            noenemy.Checked = true;
            // Each box appends its fragment with a trailing space, in the order the boxes are
            // checked. Unchecking a box removes only its own fragment.
            Assert.Equal("-respawn -nomonsters ", options.Text);
            respawn.Checked = false;
            noenemy.Checked = false;
            fullscreen.Checked = true;
            Assert.Equal("+fullscreen 1 ", options.Text);
            // Window mode unchecks full screen and swaps "+fullscreen 1 " for "+fullscreen 0 ".
            // Unchecking window mode then empties the text, so the 0 fragment belongs to window
            // mode.
            windowed.Checked = true;
            Assert.False(fullscreen.Checked);
            Assert.Equal("+fullscreen 0 ", options.Text);
            windowed.Checked = false;
            Assert.Equal("", options.Text);

            // Chocolate Doom's window switch, and the server password in the English UI.
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            // With the second engine, window mode writes -window instead.
            windowed.Checked = true;
            Assert.Equal("-window ", options.Text);
            windowed.Checked = false;
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 2;
            // Choosing an item by its English text matches only when the list is in English.
            Get<ComboBox>(form, "gametypechex").SelectedItem = "Host Server";
            Get<TextBox>(form, "server_passbox").Text = "pw";
            Assert.Contains("+sv_password \"pw\" ", options.Text);

            AddPwad(form, "a.wad");
            AddPwad(form, "b.wad");
            ListBox loader = Get<ListBox>(form, "pwadloader");
            loader.SelectedIndex = 0;
            // Remove takes out the selected index 0, a.wad, and keeps b.wad.
            Get<Button>(form, "pwadremovebutton").PerformClick();
            Assert.Equal(new object[] { "b.wad" }, loader.Items.Cast<object>());
            form.Close();
        }

        [Fact]
        public void WithoutASourcePortTheLaunchSaysItWasNotFound()
        {
            Launcher user = new Launcher().Settings();
            Form1 form = Open();
            var boxes = Answer(() => Get<Button>(form, "StartGame").PerformClick());
            // No engines are set up, so the only result is an error box with the caption エラー
            // (Error) whose text starts with ソースポート (source port). No port log is written.
            Assert.StartsWith("エラー|ソースポート", boxes.Single());
            Assert.False(File.Exists(user.PortLog));
            form.Close();
        }

        [Fact]
        public void DevelopmentTestingShowsTheCommandLineBoxes()
        {
            new Launcher().Settings();
            Form1 form = Open();
            // Visible is false for a control whose parent is hidden, so the tab is selected before
            // the Visible checks.
            Get<TabControl>(form, "TabPage").SelectedTab = Get<TabPage>(form, "tabPage3");
            TextBox parameters = Get<TextBox>(form, "cmdlineparam");
            // This exact text opens a box with an empty caption and shows both command-line boxes.
            var boxes = Answer(() => parameters.Text = "-development_testing enabled");
            Assert.Equal("|Development Testing is 'true'.", boxes.Single());
            Assert.True(Get<TextBox>(form, "comandparabox").Visible && Get<TextBox>(form, "last_cmdline").Visible);
            // Any other text hides the boxes again.
            parameters.Text = "+sv_cheats 1";
            Assert.False(Get<TextBox>(form, "comandparabox").Visible);
            form.Close();
        }
    }
}
