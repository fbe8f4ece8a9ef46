/*
 * Edits the launcher's settings files, each a small text file in one config folder. On load the
 * form fills itself from those files. The same ReadSetting and ReadPorts helpers are public
 * static, so other code can read the files without opening the form. OK checks that the required
 * fields are filled, then writes every file and cc.sfg last, then closes the dialog with
 * DialogResult.OK. Cancel writes nothing. Whether lg.sfg exists decides the UI language both here
 * and in Help.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Doom_Launcher
{
    /// <summary>
    /// The settings that Form1 reads at start-up: the IWAD, PWAD and save-data folders, the source
    /// ports and the UI language. It opens when cc.sfg is missing, on the first start and after
    /// Settings asks for a restart, pre-filled from the files that exist.
    /// </summary>
    public class SettingsForm : Form
    {
        /// <summary>
        /// The config folder, spelled with backslashes as every path in Form1 spells it.
        /// </summary>
        public static string ConfigDir
        {
            // The path is built again on each read and ends with a backslash. Callers therefore
            // append a bare file name, as in ConfigDir + "lg.sfg".
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\"; }
        }

        private System.Windows.Forms.Label iwadlabel;
        private System.Windows.Forms.TextBox iwadbox;
        private System.Windows.Forms.Button iwadbutton;
        private System.Windows.Forms.Label pwadlabel;
        private System.Windows.Forms.TextBox pwadbox;
        private System.Windows.Forms.Button pwadbutton;
        private System.Windows.Forms.Label savelabel;
        private System.Windows.Forms.TextBox savebox;
        private System.Windows.Forms.Button savebutton;
        private System.Windows.Forms.GroupBox portgroup;
        private System.Windows.Forms.ListView portlist;
        private System.Windows.Forms.Label portnamelabel;
        private System.Windows.Forms.TextBox portnamebox;
        private System.Windows.Forms.Label enginelabel;
        private System.Windows.Forms.ComboBox enginebox;
        private System.Windows.Forms.Label portpathlabel;
        private System.Windows.Forms.TextBox portpathbox;
        private System.Windows.Forms.Button portpathbutton;
        private System.Windows.Forms.Button addbutton;
        private System.Windows.Forms.Button removebutton;
        private System.Windows.Forms.CheckBox englishcheck;
        private System.Windows.Forms.Button okbutton;
        private System.Windows.Forms.Button cancelbutton;

        public SettingsForm()
        {
            InitializeComponent();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // A missing file reads as "", so on the first start these boxes are empty.
            iwadbox.Text = ReadSetting("iwad.sfg");
            pwadbox.Text = ReadSetting("pwad.sfg");
            savebox.Text = ReadSetting("sav_folder.sfg");
            // Each array becomes a row. Its first field is the item text, and the fields after it
            // become subitems in the Engine and Directory columns.
            foreach (string[] port in ReadPorts())
            {
                portlist.Items.Add(new ListViewItem(port));
            }
            // Load sets the title to "Settings" only here. okbutton_Click tests that title, not
            // the check box, to choose the language of its warning.
            if (File.Exists(ConfigDir + "lg.sfg"))
            {
                englishcheck.Checked = true;
                this.Text = "Settings";
                this.iwadlabel.Text = "Iwad Folder:";
                this.pwadlabel.Text = "Pwad Folder:";
                this.savelabel.Text = "Save Data Folder:";
                this.iwadbutton.Text = this.pwadbutton.Text = this.savebutton.Text = this.portpathbutton.Text = "Browse...";
                this.portgroup.Text = "Source Ports";
                this.portlist.Columns[0].Text = "Source Port";
                this.portlist.Columns[1].Text = "Engine";
                this.portlist.Columns[2].Text = "Directory";
                this.portnamelabel.Text = "Name:";
                this.enginelabel.Text = "Engine:";
                this.portpathlabel.Text = "Program:";
                this.addbutton.Text = "Add";
                this.removebutton.Text = "Remove";
                this.cancelbutton.Text = "Cancel";
            }
        }

        /// <summary>
        /// A setting file's text, or "" when the file does not exist.
        /// </summary>
        public static string ReadSetting(string name)
        {
            // When a file is missing the result is "", never null, so callers can compare with "".
            return File.Exists(ConfigDir + name) ? File.ReadAllText(ConfigDir + name, Encoding.UTF8) : "";
        }

        /// <summary>
        /// The source ports in cv.lvg, one line a port: name, engine, path.
        /// </summary>
        public static IEnumerable<string[]> ReadPorts()
        {
            // The split accepts both CRLF and LF line ends and drops blank lines. Splitting with a
            // limit of 3 keeps any later commas in the path. For example, "n,e,C:\p,q.exe" gives
            // ["n", "e", "C:\p,q.exe"].
            foreach (string line in ReadSetting("cv.lvg").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                yield return line.Split(new[] { ',' }, 3);
            }
        }

        private void folderbutton_Click(object sender, EventArgs e)
        {
            // Any sender other than the Iwad or Pwad button fills the save-data box.
            TextBox box = sender == iwadbutton ? iwadbox : sender == pwadbutton ? pwadbox : savebox;
            FolderBrowserDialog f = new FolderBrowserDialog();
            // The browser opens at the folder that is already chosen. If the user cancels, the box
            // is left as it was.
            f.SelectedPath = box.Text;
            if (f.ShowDialog() == DialogResult.OK)
            {
                box.Text = f.SelectedPath;
            }
        }

        private void portpathbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            if (f.ShowDialog() == DialogResult.OK)
            {
                portpathbox.Text = f.FileName;
            }
        }

        private void addbutton_Click(object sender, EventArgs e)
        {
            // The engine box is a drop-down list, so its Text stays "" until an engine is picked.
            // All three fields are required.
            if (portnamebox.Text != "" && enginebox.Text != "" && portpathbox.Text != "")
            {
                portlist.Items.Add(new ListViewItem(new[] { portnamebox.Text, enginebox.Text, portpathbox.Text }));
                // The name and the path are cleared, but the engine choice stays for the next add.
                portnamebox.Text = "";
                portpathbox.Text = "";
            }
        }

        private void removebutton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (portlist.SelectedItems.Count > 0)
            {
                portlist.Items.Remove(portlist.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Writes each setting as plain text with no trailing newline, since Form1 joins some of
        /// them straight onto paths, and cc.sfg last. A missing folder or source port keeps the
        /// form open.
        /// </summary>
        private void okbutton_Click(object sender, EventArgs e)
        {
            // The save-data folder is optional. The Iwad folder, the Pwad folder and at least one
            // port are required.
            if (iwadbox.Text == "" || pwadbox.Text == "" || portlist.Items.Count == 0)
            {
                if (this.Text == "Settings")
                {
                    MessageBox.Show("Please choose the Iwad folder and the Pwad folder, and add at least one source port.", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Iwadフォルダ、Pwadフォルダを選び、ソースポートを1つ以上追加してください。", "設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            // On the first start the folder does not exist yet. Creating a folder that already
            // exists does nothing.
            Directory.CreateDirectory(ConfigDir);
            File.WriteAllText(ConfigDir + "iwad.sfg", iwadbox.Text);
            File.WriteAllText(ConfigDir + "pwad.sfg", pwadbox.Text);
            // The old file is deleted first, so clearing the box also clears the setting.
            // File.Delete does not throw when the file is missing.
            File.Delete(ConfigDir + "sav_folder.sfg");
            if (savebox.Text != "")
            {
                File.WriteAllText(ConfigDir + "sav_folder.sfg", savebox.Text);
            }
            List<string> ports = new List<string>();
            foreach (ListViewItem item in portlist.Items)
            {
                // The three columns are joined with commas, matching the split in ReadPorts.
                ports.Add(item.SubItems[0].Text + "," + item.SubItems[1].Text + "," + item.SubItems[2].Text);
            }
            // No newline follows the last port. For example, two rows give "a,b,c" + NewLine +
            // "d,e,f".
            File.WriteAllText(ConfigDir + "cv.lvg", string.Join(Environment.NewLine, ports), Encoding.UTF8);
            // The same delete-then-write is used for the language flag. Only the file's presence
            // matters, not the word written into it.
            File.Delete(ConfigDir + "lg.sfg");
            if (englishcheck.Checked)
            {
                File.WriteAllText(ConfigDir + "lg.sfg", "enable");
            }
            // cc.sfg is written last. If any earlier write throws, cc.sfg is missing and this form
            // opens again on the next start.
            File.WriteAllText(ConfigDir + "cc.sfg", "enable");
            // Setting DialogResult closes a modal form, and ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The Cancel button carries DialogResult.Cancel and is the form's CancelButton. Both the
        /// button and Esc therefore close the form without writing any file.
        /// </summary>
        private void InitializeComponent()
        {
            this.iwadlabel = new System.Windows.Forms.Label();
            this.iwadbox = new System.Windows.Forms.TextBox();
            this.iwadbutton = new System.Windows.Forms.Button();
            this.pwadlabel = new System.Windows.Forms.Label();
            this.pwadbox = new System.Windows.Forms.TextBox();
            this.pwadbutton = new System.Windows.Forms.Button();
            this.savelabel = new System.Windows.Forms.Label();
            this.savebox = new System.Windows.Forms.TextBox();
            this.savebutton = new System.Windows.Forms.Button();
            this.portgroup = new System.Windows.Forms.GroupBox();
            this.portlist = new System.Windows.Forms.ListView();
            this.portnamelabel = new System.Windows.Forms.Label();
            this.portnamebox = new System.Windows.Forms.TextBox();
            this.enginelabel = new System.Windows.Forms.Label();
            this.enginebox = new System.Windows.Forms.ComboBox();
            this.portpathlabel = new System.Windows.Forms.Label();
            this.portpathbox = new System.Windows.Forms.TextBox();
            this.portpathbutton = new System.Windows.Forms.Button();
            this.addbutton = new System.Windows.Forms.Button();
            this.removebutton = new System.Windows.Forms.Button();
            this.englishcheck = new System.Windows.Forms.CheckBox();
            this.okbutton = new System.Windows.Forms.Button();
            this.cancelbutton = new System.Windows.Forms.Button();
            this.portgroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // iwadlabel, pwadlabel, savelabel and their folder boxes and buttons
            // 
            this.iwadlabel.Location = new System.Drawing.Point(12, 15);
            this.iwadlabel.AutoSize = true;
            this.iwadlabel.Text = "Iwadフォルダ:";
            this.iwadbox.Location = new System.Drawing.Point(150, 12);
            this.iwadbox.Name = "iwadbox";
            this.iwadbox.ReadOnly = true;
            this.iwadbox.Size = new System.Drawing.Size(285, 19);
            this.iwadbutton.Location = new System.Drawing.Point(441, 10);
            this.iwadbutton.Size = new System.Drawing.Size(75, 23);
            this.iwadbutton.Text = "参照...";
            this.iwadbutton.Click += new System.EventHandler(this.folderbutton_Click);
            this.pwadlabel.Location = new System.Drawing.Point(12, 44);
            this.pwadlabel.AutoSize = true;
            this.pwadlabel.Text = "Pwadフォルダ:";
            this.pwadbox.Location = new System.Drawing.Point(150, 41);
            this.pwadbox.Name = "pwadbox";
            this.pwadbox.ReadOnly = true;
            this.pwadbox.Size = new System.Drawing.Size(285, 19);
            this.pwadbutton.Location = new System.Drawing.Point(441, 39);
            this.pwadbutton.Size = new System.Drawing.Size(75, 23);
            this.pwadbutton.Text = "参照...";
            this.pwadbutton.Click += new System.EventHandler(this.folderbutton_Click);
            this.savelabel.Location = new System.Drawing.Point(12, 73);
            this.savelabel.AutoSize = true;
            this.savelabel.Text = "セーブデータフォルダ:";
            this.savebox.Location = new System.Drawing.Point(150, 70);
            this.savebox.Name = "savebox";
            this.savebox.ReadOnly = true;
            this.savebox.Size = new System.Drawing.Size(285, 19);
            this.savebutton.Location = new System.Drawing.Point(441, 68);
            this.savebutton.Size = new System.Drawing.Size(75, 23);
            this.savebutton.Text = "参照...";
            this.savebutton.Click += new System.EventHandler(this.folderbutton_Click);
            // 
            // portgroup
            // 
            this.portgroup.Controls.Add(this.portlist);
            this.portgroup.Controls.Add(this.portnamelabel);
            this.portgroup.Controls.Add(this.portnamebox);
            this.portgroup.Controls.Add(this.enginelabel);
            this.portgroup.Controls.Add(this.enginebox);
            this.portgroup.Controls.Add(this.portpathlabel);
            this.portgroup.Controls.Add(this.portpathbox);
            this.portgroup.Controls.Add(this.portpathbutton);
            this.portgroup.Controls.Add(this.addbutton);
            this.portgroup.Controls.Add(this.removebutton);
            this.portgroup.Location = new System.Drawing.Point(12, 100);
            this.portgroup.Size = new System.Drawing.Size(504, 235);
            this.portgroup.Text = "ソースポート";
            // 
            // portlist
            // 
            this.portlist.Columns.Add("ソースポート", 110);
            this.portlist.Columns.Add("エンジン", 130);
            this.portlist.Columns.Add("ディレクトリ", 240);
            this.portlist.FullRowSelect = true;
            this.portlist.HideSelection = false;
            this.portlist.Location = new System.Drawing.Point(8, 18);
            this.portlist.MultiSelect = false;
            this.portlist.Name = "portlist";
            this.portlist.Size = new System.Drawing.Size(488, 110);
            this.portlist.View = System.Windows.Forms.View.Details;
            // 
            // portnamelabel, portnamebox, enginelabel, enginebox, portpathlabel, portpathbox
            // 
            this.portnamelabel.Location = new System.Drawing.Point(8, 139);
            this.portnamelabel.AutoSize = true;
            this.portnamelabel.Text = "名前:";
            this.portnamebox.Location = new System.Drawing.Point(110, 136);
            this.portnamebox.Name = "portnamebox";
            this.portnamebox.Size = new System.Drawing.Size(130, 19);
            this.enginelabel.Location = new System.Drawing.Point(250, 139);
            this.enginelabel.AutoSize = true;
            this.enginelabel.Text = "エンジン:";
            this.enginebox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enginebox.Items.AddRange(new object[] {
            "ZDoom",
            "GZDoom 3.x",
            "GZDoom 4.x",
            "Zandronum",
            "Skulltag",
            "Chocolate Doom",
            "Doom 64 (KEX Engine)",
            "Doom 64 (Steam-KEX)"});
            this.enginebox.Location = new System.Drawing.Point(315, 136);
            this.enginebox.Name = "enginebox";
            this.enginebox.Size = new System.Drawing.Size(181, 20);
            this.portpathlabel.Location = new System.Drawing.Point(8, 168);
            this.portpathlabel.AutoSize = true;
            this.portpathlabel.Text = "プログラム:";
            this.portpathbox.Location = new System.Drawing.Point(110, 165);
            this.portpathbox.Name = "portpathbox";
            this.portpathbox.ReadOnly = true;
            this.portpathbox.Size = new System.Drawing.Size(305, 19);
            this.portpathbutton.Location = new System.Drawing.Point(421, 163);
            this.portpathbutton.Size = new System.Drawing.Size(75, 23);
            this.portpathbutton.Text = "参照...";
            this.portpathbutton.Click += new System.EventHandler(this.portpathbutton_Click);
            // 
            // addbutton, removebutton
            // 
            this.addbutton.Location = new System.Drawing.Point(340, 198);
            this.addbutton.Name = "addbutton";
            this.addbutton.Size = new System.Drawing.Size(75, 23);
            this.addbutton.Text = "追加";
            this.addbutton.Click += new System.EventHandler(this.addbutton_Click);
            this.removebutton.Location = new System.Drawing.Point(421, 198);
            this.removebutton.Name = "removebutton";
            this.removebutton.Size = new System.Drawing.Size(75, 23);
            this.removebutton.Text = "削除";
            this.removebutton.Click += new System.EventHandler(this.removebutton_Click);
            // 
            // englishcheck
            // 
            this.englishcheck.Location = new System.Drawing.Point(12, 345);
            this.englishcheck.Name = "englishcheck";
            this.englishcheck.Size = new System.Drawing.Size(200, 20);
            this.englishcheck.Text = "English UI";
            // 
            // okbutton, cancelbutton
            // 
            this.okbutton.Location = new System.Drawing.Point(360, 343);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 23);
            this.okbutton.Text = "OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbutton.Location = new System.Drawing.Point(441, 343);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.cancelbutton.Text = "キャンセル";
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okbutton;
            this.CancelButton = this.cancelbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 378);
            this.Controls.Add(this.iwadlabel);
            this.Controls.Add(this.iwadbox);
            this.Controls.Add(this.iwadbutton);
            this.Controls.Add(this.pwadlabel);
            this.Controls.Add(this.pwadbox);
            this.Controls.Add(this.pwadbutton);
            this.Controls.Add(this.savelabel);
            this.Controls.Add(this.savebox);
            this.Controls.Add(this.savebutton);
            this.Controls.Add(this.portgroup);
            this.Controls.Add(this.englishcheck);
            this.Controls.Add(this.okbutton);
            this.Controls.Add(this.cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.portgroup.ResumeLayout(false);
            this.portgroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
