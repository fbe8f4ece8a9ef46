/*
 * Form1 is the launcher's main window. The constructor builds the controls and puts the
 * executable's folder into zdel_location. Form1_Load then fills the window from the settings that
 * SettingsForm reads: the IWAD and PWAD folders, the source port list, the save folder, and the
 * flag files that pick the language, the close option and the update check. The menu button's text
 * "File(&F)" then acts as the English flag, and every later message picks its wording from it.
 * button1_Click and button2_Click write and read one IP/port pair in ipport.sfg, both using
 * Shift_JIS.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Windows;

namespace Doom_Launcher
{
    public partial class Form1 : Form
    {
        Data[] datas = null;
        private Label label2;
        private ComboBox comboBox1;
        private ToolTip toolTip1;
        private Label label3;
        private ComboBox iwadcombox;
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private GroupBox groupBox4;
        private Label label10;
        private TextBox zdel_location;
        private Label label14;
        private ComboBox skill_LevelBox;
        private ComboBox gametypechex;
        private Label label13;
        private Button StartGame;
        private GroupBox groupBox5;
        private Label label1;
        private ComboBox StartingMapBox;
        private Label label15;
        private Label gamename;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private GroupBox groupBox3;
        private Label label21;
        private TabControl TabPage;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox8;
        private CheckBox noenemychex;
        private CheckBox respawnenemychex;
        private GroupBox groupBox7;
        private CheckBox idleoffchex;
        private GroupBox groupBox6;
        private CheckBox allsoundoffchex;
        private CheckBox bgmoffchex;
        private Label label26;
        private CheckBox soundeffectoffchex;
        private Label label29;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem 読み込んでいるフォルダを開くToolStripMenuItem;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private GroupBox groupBox10;
        private Label label33;
        private GroupBox groupBox2;
        private Label label9;
        private Label label8;
        private Label label6;
        private TextBox ipBox;
        private Label label7;
        private TextBox PortBox;
        private Button button2;
        private Button button1;
        private Button button7;
        private Label label34;
        private GroupBox groupBox9;
        private CheckBox zanprivateserverchex;
        private Label label30;
        private ToolStripDropDownButton toolStripButton1;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem 更新確認ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripMenuItem 更新確認を有効化ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private PictureBox pictureBox1;
        private Label pwadlisted;
        private ListBox listBox1;
        private TextBox textBox4;
        private TextBox textBox6;
        private BindingSource form1BindingSource;
        private Label label36;
        private GroupBox groupBox11;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 設定ToolStripMenuItem;
        private Label IwadDir;
        bool Savelistrunning = true;
        private Label PwadDir;
        private Label label5;
        private TextBox ZandroServernameBox;
        private TextBox cmdlineparam;
        private GroupBox groupBox12;
        private ContextMenuStrip Pwadmenu;
        private ToolStripMenuItem リロードToolStripMenuItem;
        private ContextMenuStrip iwadmenu;
        private ToolStripMenuItem リロードToolStripMenuItem1;
        private Button button8;
        private ListBox pwadloader;
        private GroupBox groupBox13;
        private ContextMenuStrip pwadremove;
        private ToolStripMenuItem pwadremoveToolStripMenuItem;
        private Button pwadremovebutton;
        private ToolStripMenuItem ダークToolStripMenuItem;
        private TextBox comandparabox;
        private GroupBox window_settings;
        private CheckBox fullwchexbox;
        private GroupBox groupBox15;
        private CheckBox packetserverchex;
        private Label netmodelab;
        private ToolStripMenuItem iwadフォルダToolStripMenuItem;
        private ToolStripMenuItem pwadフォルダToolStripMenuItem;
        private CheckBox deathmatchecbox;
        private Label deathmatchtxt;
        private Label DeathmatchZdText;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button button3;
        private IContainer components = null;
        private System.Windows.Forms.GroupBox pwadhelpbox;
        private System.Windows.Forms.PictureBox pwadhelpa;
        private System.Windows.Forms.Button pwadhelpbutton;
        private System.Windows.Forms.RichTextBox pwadhelprichtext;
        private System.Windows.Forms.Label hashresult;
        private System.Windows.Forms.CheckBox Startsourceporttoclose;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox coopdeathweapremove;
        private System.Windows.Forms.CheckBox cooprespawn;
        private System.Windows.Forms.CheckBox wmodecheck;
        private System.Windows.Forms.TextBox temp;
        private System.Windows.Forms.GroupBox render_setting_group;
        private CheckBox softwarerendercheck;
        private CheckBox openglcheck;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem iwadバージョンチェッカーToolStripMenuItem;
        private TabPage savetab;
        private GroupBox groupBox18;
        private PictureBox savepic;
        private ListBox savedatalist;
        private Label selectedfilename;
        private GroupBox saveimagebox;
        private GroupBox infobox;
        private TextBox infotext;
        private Label ramainselected;
        private ToolStripMenuItem 背再取得ToolStripMenuItem;
        private Button get_zds_refresh;
        private Label lconfigdir;
        private ComboBox player_classbox;
        private Label label11;
        private DomainUpDown PlayersBox;
        private TabPage tabPage3;
        private Label playername_label_hidden;
        private ListBox configbox;
        private Button button6;
        private Button button5;
        private GroupBox groupBox21;
        private GroupBox groupBox20;
        private GroupBox groupBox22;
        private CheckBox MonsterFast;
        private Label search_portlavel;
        private TextBox searchbox;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private Label srcport_vers;
        private Label save_folder_loclabel;
        private Label sav_dir_temp;
        private TextBox last_cmdline;
        private ComboBox render_backend_box;
        private GroupBox render_api_group;
        private GroupBox resolution_setting;
        private ComboBox width_box;
        private ComboBox height_box;
        private ComboBox renderer_box;
        private Label render_mode_txt;
        private Label width_back_text;
        private Label height_back;
        private Label label12;
        private Label label4;
        private Label label16;
        private TextBox server_passbox;
        private Label pass_back;
        private CheckBox sharekeybox;

        public Form1()
        {
            // InitializeComponent creates zdel_location, so it has to run before the next line
            // touches the control.
            InitializeComponent();
            zdel_location.Text = Application.StartupPath;
        }

        /// <summary>
        /// Reads the settings that SettingsForm wrote into the config folder and fills the form
        /// from them. Without noc.sfg the update check runs here, at start-up.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The flag files below are found by appending their names straight onto this path with
            // no separator in between, so ConfigDir is expected to end with one.
            string config = SettingsForm.ConfigDir;
            IwadDir.Text = SettingsForm.ReadSetting("iwad.sfg");
            PwadDir.Text = SettingsForm.ReadSetting("pwad.sfg");
            IwadGet();
            PwadGet();
            // comboBox1 holds the names in listView1's order, because enabledisable_run selects
            // the list item by comboBox1's index.
            foreach (string[] port in SettingsForm.ReadPorts())
            {
                // The ListViewItem(string[]) constructor makes port[0] the item text and puts the
                // remaining entries into sub-items, so the first field is the port's name in both
                // lists.
                listView1.Items.Add(new ListViewItem(port));
                comboBox1.Items.Add(port[0]);
            }
            save_folder_loclabel.Text = SettingsForm.ReadSetting("sav_folder.sfg");
            get_zds_refresh_event();
            // Only the presence of lg.sfg matters here; its contents are never read. The menu text
            // set next is what the later language checks compare against, so it has to be set
            // before them.
            if (File.Exists(config + "lg.sfg"))
            {
                toolStripDropDownButton1.Text = "File(&F)";
                language_en();
                // The wording assumes the check is enabled at start-up; if noc.sfg exists, the
                // block further down overwrites it with the matching Activate text.
                更新確認を有効化ToolStripMenuItem.Text = "Disable Update Check at Startup(&D)";
            }
            if (File.Exists(config + "lclose.sfg"))
            {
                // As with lg.sfg, lclose.sfg is only a marker: if the file exists, the box is
                // ticked, and otherwise it keeps its designer value.
                Startsourceporttoclose.Checked = true;
            }
            label19.Text = typeof(Form1).Assembly.GetName().Version.ToString(2);
            // The designer's placeholder texts would otherwise go into every command line.
            label1.Text = "";
            label18.Text = "";
            // Setting index 0 selects the first game type as the default. If the combo box has no
            // items, this throws ArgumentOutOfRangeException.
            gametypechex.SelectedIndex = 0;
            // noc.sfg marks the start-up update check as disabled, so the menu item is relabelled
            // to offer turning it back on. The language is read from the menu button text that was
            // set above.
            if (File.Exists(config + "noc.sfg"))
            {
                if (toolStripDropDownButton1.Text == "File(&F)") { 更新確認を有効化ToolStripMenuItem.Text = "Activate Update Check at Startup(&A)"; }
                else { 更新確認を有効化ToolStripMenuItem.Text = "起動時の更新確認を有効化(&A)"; }
            }
            else
            {
                // With no noc.sfg, the update check runs at once through its click handler, which
                // is passed Form1_Load's own sender and event arguments.
                更新確認ToolStripMenuItem_Click_1(sender, e);
            }
        }

        /// <summary>
        /// Saves the IP and port number into ipport.sfg, one a line.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Passing false for append makes each save replace the whole file, so only the most
            // recent IP and port are kept.
            StreamWriter sw = new StreamWriter(SettingsForm.ConfigDir + "ipport.sfg", false, Encoding.GetEncoding("shift_jis"));
            // The two values are joined with "\r\n", the same separator button2_Click splits on.
            // If the IP box holds a line break, every field after it is read back one place later.
            sw.Write(ipBox.Text + "\r\n" + PortBox.Text);
            sw.Close();
        }

        /// <summary>
        /// Loads the IP and port number that button1_Click saved. With nothing saved yet the boxes
        /// stay as they are.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Without the file there is nothing to load. The user gets an information box in the
            // current language, and both boxes are left unchanged.
            if (!File.Exists(SettingsForm.ConfigDir + "ipport.sfg"))
            {
                if (toolStripDropDownButton1.Text == "File(&F)") { MessageBox.Show("No IP and port number have been saved yet.", "Load", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else { MessageBox.Show("保存されたIPとポート番号はまだありません。", "ロード", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                return;
            }
            // StringSplitOptions.None keeps empty entries, so a saved empty port comes back as ""
            // in saved[1]. A file that has no "\r\n" at all yields a single element, and reading
            // saved[1] then throws IndexOutOfRangeException.
            string[] saved = File.ReadAllText(SettingsForm.ConfigDir + "ipport.sfg", Encoding.GetEncoding("shift_jis")).Split(new[] { "\r\n" }, StringSplitOptions.None);
            // Only the first two entries are used, so any further lines in the file are ignored.
            ipBox.Text = saved[0];
            PortBox.Text = saved[1];
        }
    }
}
