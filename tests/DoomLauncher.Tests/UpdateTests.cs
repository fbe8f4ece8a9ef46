/*
 * Checks the launcher's update check against a local HTTP server. UpdateServer lays out a version
 * file and an updater executable under the Launcher's root. It serves them with python3 and points
 * DOOM_LAUNCHER_UPDATE_SERVER at it, and disposing it kills the server. The tests then open Form1,
 * click the update check menu item and compare the message boxes that Answer collects. A third
 * test runs with no server: the start-up check fails, and the toggle item writes and deletes
 * noc.sfg.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;
using static DoomLauncher.Tests.Launcher;

namespace DoomLauncher.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// The update server's files, served by python3 -m http.server on 127.0.0.1, with the
        /// setting pointing the launcher at it.
        /// </summary>
        sealed class UpdateServer : IDisposable
        {
            readonly Process server;

            public UpdateServer(Launcher user, string version)
            {
                string folder = Path.Combine(user.Root, "server");
                // version.txt and the updater sit under separate paths on the same server.
                Directory.CreateDirectory(Path.Combine(folder, "ZDoom-Based-Engine-Launcher", "master", "Update"));
                Directory.CreateDirectory(Path.Combine(folder, "ZDBL", "Update"));
                File.WriteAllText(Path.Combine(folder, "ZDoom-Based-Engine-Launcher", "master", "Update", "version.txt"), version);
                // The port executable from the Launcher is copied in under the updater's file
                // name.
                File.Copy(user.Port, Path.Combine(folder, "ZDBL", "Update", "Doom_Launcher_Updater.exe"));
                // Binding to port 0 makes the system pick a free port, whose number is read and
                // released for the server to use.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                server = Process.Start(new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory \"{folder}\"") { UseShellExecute = false });
                // The server is polled up to 100 times, 100 ms apart (about 10 seconds), until a
                // connection succeeds.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                Environment.SetEnvironmentVariable("DOOM_LAUNCHER_UPDATE_SERVER", "http://127.0.0.1:" + port);
            }

            public void Dispose() => server.Kill();
        }

        static ToolStripItem UpdateCheck(Form1 form) => Menu(form, "toolStripButton1", "更新確認ToolStripMenuItem");

        [Fact]
        public void TheSameVersionIsUpToDate()
        {
            Launcher user = new Launcher().Settings();
            using (new UpdateServer(user, "3.0"))
            {
                Form1 form = Open();
                var boxes = Answer(UpdateCheck(form).PerformClick);
                Assert.StartsWith("更新確認|ご使用中のバージョンは、最新です。", boxes.Single());
                // label33 shows the version the server reported, 3.0 here.
                Assert.Equal("3.0", Get<Label>(form, "label33").Text);
                form.Close();
            }
        }

        [Fact]
        public void ANewVersionDownloadsAndStartsTheUpdater()
        {
            Launcher user = new Launcher().Settings();
            using (new UpdateServer(user, "9.9"))
            {
                Form1 form = Open();
                // zdel_location is set to Root, the folder where the updater's log is then
                // awaited.
                Get<TextBox>(form, "zdel_location").Text = user.Root;
                // "Yes" accepts the download offer, and the only box raised must be the
                // new-version notice.
                var boxes = Answer(UpdateCheck(form).PerformClick, "Yes");
                Assert.StartsWith("新しいバージョンがあります!|", boxes.Single());
                string log = Path.Combine(user.Root, "Doom Launcher Updater.log");
                // The log is polled for up to 10 seconds, and the launcher form must be disposed
                // once the updater has started.
                for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
                Assert.True(File.Exists(log));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void WithoutAServerTheStartUpCheckFailsAndTheToggleWritesAndDeletesNoc()
        {
            // No UpdateServer is created here, and the setting enables the check at start-up, so
            // opening the form raises the error box.
            Launcher user = new Launcher().Settings(updateCheck: true);
            Form1 form = null;
            var boxes = Answer(() => form = Open());
            Assert.StartsWith("エラー|更新チェックに失敗しました。", boxes.Single());
            ToolStripItem toggle = Menu(form, "toolStripButton2", "更新確認を有効化ToolStripMenuItem");
            // The toggle's text shows the (&D) form while the check is on. Clicking it creates
            // noc.sfg, and the next Open shows the (&A) form; clicking again deletes the file.
            Assert.Equal("起動時の更新確認を無効化(&D)", toggle.Text);
            toggle.PerformClick();
            Assert.True(user.Has("noc.sfg"));
            form.Close();

            form = Open();
            toggle = Menu(form, "toolStripButton2", "更新確認を有効化ToolStripMenuItem");
            Assert.Equal("起動時の更新確認を有効化(&A)", toggle.Text);
            toggle.PerformClick();
            Assert.False(user.Has("noc.sfg"));
            form.Close();
        }
    }
}
