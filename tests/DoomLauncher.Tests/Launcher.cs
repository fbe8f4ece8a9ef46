using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DoomLauncher.Tests
{
    /// <summary>
    /// A user's machine in a temporary folder: its own config folder (XDG_CONFIG_HOME), IWAD, PWAD
    /// and save folders, and the recording stand-in registered as a source port.
    /// </summary>
    class Launcher
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "dl-test-" + Guid.NewGuid().ToString("N"));
        public string Iwads => Path.Combine(Root, "iwads");
        public string Pwads => Path.Combine(Root, "pwads");
        public string Saves => Path.Combine(Root, "saves");
        public string Port => Path.Combine(Root, "port.exe");
        public string PortLog => Path.Combine(Root, "port.log");
        public string Config => Path.Combine(Root, "config", "Masato59", "ZDoom Based Engine Launching Software", "Doom Launcher Config");

        public Launcher()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            // No update check leaves this machine: a port where no server answers.
            Environment.SetEnvironmentVariable("DOOM_LAUNCHER_UPDATE_SERVER", "http://127.0.0.1:9");
            Directory.CreateDirectory(Iwads);
            Directory.CreateDirectory(Pwads);
            Directory.CreateDirectory(Saves);
            File.WriteAllBytes(Path.Combine(Iwads, "doom2.wad"), new byte[] { 1, 2, 3 });
            File.WriteAllText(Path.Combine(Pwads, "a.wad"), "a");
            File.WriteAllText(Path.Combine(Pwads, "b.wad"), "b");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RecordingStub.exe"), Port);
        }

        /// <summary>
        /// The files that the settings form writes; noc.sfg keeps the start-up update check off.
        /// </summary>
        public Launcher Settings(bool english = false, bool updateCheck = false, params string[] engines)
        {
            if (engines.Length == 0) engines = new[] { "GZDoom 4.x" };
            Directory.CreateDirectory(Config);
            Write("iwad.sfg", Iwads);
            Write("pwad.sfg", Pwads);
            Write("sav_folder.sfg", Saves);
            Write("cv.lvg", string.Join("\n", engines.Select(engine => engine + " stub," + engine + "," + Port)));
            Write("cc.sfg", "enable");
            if (english) Write("lg.sfg", "enable");
            if (!updateCheck) Write("noc.sfg", "Yes");
            return this;
        }

        public void Write(string name, string text) => File.WriteAllText(Path.Combine(Config, name), text);

        public bool Has(string name) => File.Exists(Path.Combine(Config, name));

        public static Form1 Open()
        {
            Form1 form = new Form1();
            // A message box that no test answers is closed after 10 seconds, so the test fails
            // on what it checks instead of waiting forever.
            System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 10000 };
            guard.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
            guard.Start();
            form.Disposed += (s, e) => guard.Dispose();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Opens the main window and chooses the IWAD and the first source port.
        /// </summary>
        public static Form1 OpenReady()
        {
            Form1 form = Open();
            Get<ComboBox>(form, "iwadcombox").SelectedIndex = 0;
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
            return form;
        }

        public static T Get<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

        public static ToolStripItem Menu(Control root, string owner, string item) =>
            ((ToolStripDropDownItem)Get<ToolStrip>(root, "toolStrip1").Items[owner]).DropDownItems[item];

        public static void AddPwad(Form1 form, string name)
        {
            ListBox list = Get<ListBox>(form, "listBox1");
            list.SelectedIndex = list.Items.Cast<Data>().ToList().FindIndex(d => d.FileName == name);
            Get<Button>(form, "button8").PerformClick();
        }

        /// <summary>
        /// The lines that the stand-in source port wrote, once it has written the given number.
        /// </summary>
        public string[] Launched(int count = 1)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < 20)
            {
                if (File.Exists(PortLog))
                {
                    string[] lines = File.ReadAllLines(PortLog);
                    if (lines.Length >= count) return lines;
                }
                Thread.Sleep(100);
            }
            return File.Exists(PortLog) ? File.ReadAllLines(PortLog) : new string[0];
        }

        /// <summary>
        /// Runs an action that may open modal windows; tick is called every 50 ms from inside their
        /// message loops. Windows still open after 30 seconds are closed, so a test fails, not hangs.
        /// </summary>
        public static void During(Action action, Action tick)
        {
            Stopwatch watch = Stopwatch.StartNew();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                tick();
                if (watch.Elapsed.TotalSeconds > 30)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Runs an action and answers each message box it shows with the given button. Returns
        /// each box as "caption|text".
        /// </summary>
        public static List<string> Answer(Action action, string button = "OK")
        {
            List<string> boxes = new List<string>();
            During(action, () => AnswerBox(boxes, button));
            return boxes;
        }

        /// <summary>
        /// Answers the message box that is open, if any, and adds it to boxes as "caption|text".
        /// </summary>
        public static bool AnswerBox(List<string> boxes, string button = "OK")
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null) return false;
            boxes.Add(box.Text + "|" + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            return true;
        }

        /// <summary>
        /// Runs the program's own entry point, as a start of the launcher does.
        /// </summary>
        public static void Start(Action tick) => During(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), tick);
    }
}
