namespace Doom_Launcher
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.iwadcombox = new System.Windows.Forms.ComboBox();
            this.iwadmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.リロードToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.StartingMapBox = new System.Windows.Forms.ComboBox();
            this.gamename = new System.Windows.Forms.Label();
            this.idleoffchex = new System.Windows.Forms.CheckBox();
            this.noenemychex = new System.Windows.Forms.CheckBox();
            this.respawnenemychex = new System.Windows.Forms.CheckBox();
            this.allsoundoffchex = new System.Windows.Forms.CheckBox();
            this.bgmoffchex = new System.Windows.Forms.CheckBox();
            this.soundeffectoffchex = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ipBox = new System.Windows.Forms.TextBox();
            this.PortBox = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.zanprivateserverchex = new System.Windows.Forms.CheckBox();
            this.ZandroServernameBox = new System.Windows.Forms.TextBox();
            this.cmdlineparam = new System.Windows.Forms.TextBox();
            this.packetserverchex = new System.Windows.Forms.CheckBox();
            this.deathmatchecbox = new System.Windows.Forms.CheckBox();
            this.Startsourceporttoclose = new System.Windows.Forms.CheckBox();
            this.coopdeathweapremove = new System.Windows.Forms.CheckBox();
            this.cooprespawn = new System.Windows.Forms.CheckBox();
            this.softwarerendercheck = new System.Windows.Forms.CheckBox();
            this.openglcheck = new System.Windows.Forms.CheckBox();
            this.MonsterFast = new System.Windows.Forms.CheckBox();
            this.sharekeybox = new System.Windows.Forms.CheckBox();
            this.pwadremovebutton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pwadhelpbox = new System.Windows.Forms.GroupBox();
            this.pwadhelpbutton = new System.Windows.Forms.Button();
            this.pwadhelprichtext = new System.Windows.Forms.RichTextBox();
            this.player_classbox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.hashresult = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.pwadloader = new System.Windows.Forms.ListBox();
            this.pwadremove = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pwadremoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pwadhelpa = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Pwadmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.リロードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button3 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = (new System.Windows.Forms.ColumnHeader());
            this.columnHeader2 = (new System.Windows.Forms.ColumnHeader());
            this.columnHeader4 = (new System.Windows.Forms.ColumnHeader());
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.skill_LevelBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PlayersBox = new System.Windows.Forms.DomainUpDown();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.server_passbox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.IwadDir = new System.Windows.Forms.Label();
            this.PwadDir = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.pwadlisted = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.iwadフォルダToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pwadフォルダToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.読み込んでいるフォルダを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.iwadバージョンチェッカーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.更新確認を有効化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.更新確認ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ダークToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.zdel_location = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.temp = new System.Windows.Forms.TextBox();
            this.gametypechex = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.StartGame = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.DeathmatchZdText = new System.Windows.Forms.Label();
            this.deathmatchtxt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.TabPage = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.savetab = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.get_zds_refresh = new System.Windows.Forms.Button();
            this.infobox = new System.Windows.Forms.GroupBox();
            this.infotext = new System.Windows.Forms.TextBox();
            this.saveimagebox = new System.Windows.Forms.GroupBox();
            this.savepic = new System.Windows.Forms.PictureBox();
            this.selectedfilename = new System.Windows.Forms.Label();
            this.savedatalist = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.height_back = new System.Windows.Forms.Label();
            this.width_back_text = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.render_setting_group = new System.Windows.Forms.GroupBox();
            this.resolution_setting = new System.Windows.Forms.GroupBox();
            this.width_box = new System.Windows.Forms.ComboBox();
            this.height_box = new System.Windows.Forms.ComboBox();
            this.render_api_group = new System.Windows.Forms.GroupBox();
            this.renderer_box = new System.Windows.Forms.ComboBox();
            this.render_mode_txt = new System.Windows.Forms.Label();
            this.render_backend_box = new System.Windows.Forms.ComboBox();
            this.window_settings = new System.Windows.Forms.GroupBox();
            this.wmodecheck = new System.Windows.Forms.CheckBox();
            this.fullwchexbox = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.pass_back = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.netmodelab = new System.Windows.Forms.Label();
            this.last_cmdline = new System.Windows.Forms.TextBox();
            this.save_folder_loclabel = new System.Windows.Forms.Label();
            this.sav_dir_temp = new System.Windows.Forms.Label();
            this.srcport_vers = new System.Windows.Forms.Label();
            this.searchbox = new System.Windows.Forms.TextBox();
            this.search_portlavel = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.comandparabox = new System.Windows.Forms.TextBox();
            this.configbox = new System.Windows.Forms.ListBox();
            this.playername_label_hidden = new System.Windows.Forms.Label();
            this.ramainselected = new System.Windows.Forms.Label();
            this.背再取得ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lconfigdir = new System.Windows.Forms.Label();
            this.form1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iwadmenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pwadhelpbox.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.pwadremove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwadhelpa)).BeginInit();
            this.Pwadmenu.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.TabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.savetab.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.infobox.SuspendLayout();
            this.saveimagebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.savepic)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.render_setting_group.SuspendLayout();
            this.resolution_setting.SuspendLayout();
            this.render_api_group.SuspendLayout();
            this.window_settings.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.form1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Doom Engine:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(90, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 20);
            this.comboBox1.TabIndex = 2;
            this.toolTip1.SetToolTip(this.comboBox1, "使用するソースポートを選んでください。");
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.TextUpdate += new System.EventHandler(this.ComboBox1_TextUpdate);
            this.comboBox1.TextChanged += new System.EventHandler(ComboBox1_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Iwad:";
            // 
            // iwadcombox
            // 
            this.iwadcombox.ContextMenuStrip = this.iwadmenu;
            this.iwadcombox.FormattingEnabled = true;
            this.iwadcombox.Location = new System.Drawing.Point(90, 38);
            this.iwadcombox.Name = "iwadcombox";
            this.iwadcombox.Size = new System.Drawing.Size(150, 20);
            this.iwadcombox.TabIndex = 3;
            this.toolTip1.SetToolTip(this.iwadcombox, "プレイするIwadを選択してください。");
            this.iwadcombox.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // iwadmenu
            // 
            this.iwadmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.リロードToolStripMenuItem1});
            this.iwadmenu.Name = "iwadmenu";
            this.iwadmenu.Size = new System.Drawing.Size(108, 26);
            // 
            // リロードToolStripMenuItem1
            // 
            this.リロードToolStripMenuItem1.Name = "リロードToolStripMenuItem1";
            this.リロードToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.リロードToolStripMenuItem1.Text = "リロード";
            this.リロードToolStripMenuItem1.Click += new System.EventHandler(this.リロードToolStripMenuItem1_Click);
            // 
            // StartingMapBox
            // 
            this.StartingMapBox.Enabled = false;
            this.StartingMapBox.FormattingEnabled = true;
            this.StartingMapBox.Items.AddRange(new object[] {
            ""});
            this.StartingMapBox.Location = new System.Drawing.Point(90, 64);
            this.StartingMapBox.Name = "StartingMapBox";
            this.StartingMapBox.Size = new System.Drawing.Size(150, 20);
            this.StartingMapBox.TabIndex = 19;
            this.toolTip1.SetToolTip(this.StartingMapBox, "開始するマップを選びます。");
            this.StartingMapBox.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // gamename
            // 
            this.gamename.AutoSize = true;
            this.gamename.Location = new System.Drawing.Point(85, 144);
            this.gamename.Name = "gamename";
            this.gamename.Size = new System.Drawing.Size(0, 12);
            this.gamename.TabIndex = 20;
            this.toolTip1.SetToolTip(this.gamename, "選択されているIwadのゲーム名を取得します。");
            // 
            // idleoffchex
            // 
            this.idleoffchex.AutoSize = true;
            this.idleoffchex.Location = new System.Drawing.Point(6, 18);
            this.idleoffchex.Name = "idleoffchex";
            this.idleoffchex.Size = new System.Drawing.Size(78, 16);
            this.idleoffchex.TabIndex = 1;
            this.idleoffchex.Text = "アイドルオフ";
            this.toolTip1.SetToolTip(this.idleoffchex, "Doomエンジンがアクティブウィンドウでないときでも停止しなくなります。");
            this.idleoffchex.UseVisualStyleBackColor = true;
            this.idleoffchex.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // noenemychex
            // 
            this.noenemychex.AutoSize = true;
            this.noenemychex.Location = new System.Drawing.Point(6, 42);
            this.noenemychex.Name = "noenemychex";
            this.noenemychex.Size = new System.Drawing.Size(55, 16);
            this.noenemychex.TabIndex = 1;
            this.noenemychex.Text = "敵なし";
            this.toolTip1.SetToolTip(this.noenemychex, "敵が出現しなくなります。");
            this.noenemychex.UseVisualStyleBackColor = true;
            this.noenemychex.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // respawnenemychex
            // 
            this.respawnenemychex.AutoSize = true;
            this.respawnenemychex.Location = new System.Drawing.Point(6, 19);
            this.respawnenemychex.Name = "respawnenemychex";
            this.respawnenemychex.Size = new System.Drawing.Size(87, 16);
            this.respawnenemychex.TabIndex = 0;
            this.respawnenemychex.Text = "リスポーンオン";
            this.toolTip1.SetToolTip(this.respawnenemychex, "倒した敵がリスポーンするようになります。");
            this.respawnenemychex.UseVisualStyleBackColor = true;
            this.respawnenemychex.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // allsoundoffchex
            // 
            this.allsoundoffchex.AutoSize = true;
            this.allsoundoffchex.Location = new System.Drawing.Point(6, 62);
            this.allsoundoffchex.Name = "allsoundoffchex";
            this.allsoundoffchex.Size = new System.Drawing.Size(78, 16);
            this.allsoundoffchex.TabIndex = 1;
            this.allsoundoffchex.Text = "サウンドオフ";
            this.toolTip1.SetToolTip(this.allsoundoffchex, "すべてのサウンドをオフにします。");
            this.allsoundoffchex.UseVisualStyleBackColor = true;
            this.allsoundoffchex.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // bgmoffchex
            // 
            this.bgmoffchex.AutoSize = true;
            this.bgmoffchex.Location = new System.Drawing.Point(6, 18);
            this.bgmoffchex.Name = "bgmoffchex";
            this.bgmoffchex.Size = new System.Drawing.Size(66, 16);
            this.bgmoffchex.TabIndex = 0;
            this.bgmoffchex.Text = "BGMオフ\r\n";
            this.toolTip1.SetToolTip(this.bgmoffchex, "BGMをオフにします。");
            this.bgmoffchex.UseVisualStyleBackColor = true;
            this.bgmoffchex.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // soundeffectoffchex
            // 
            this.soundeffectoffchex.AutoSize = true;
            this.soundeffectoffchex.Location = new System.Drawing.Point(6, 40);
            this.soundeffectoffchex.Name = "soundeffectoffchex";
            this.soundeffectoffchex.Size = new System.Drawing.Size(118, 16);
            this.soundeffectoffchex.TabIndex = 2;
            this.soundeffectoffchex.Text = "サウンドエフェクトオフ\r\n";
            this.toolTip1.SetToolTip(this.soundeffectoffchex, "サウンドエフェクトが無効になります");
            this.soundeffectoffchex.UseVisualStyleBackColor = true;
            this.soundeffectoffchex.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(147, 69);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "保存";
            this.toolTip1.SetToolTip(this.button1, "IPとポート番号を保存します。");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(81, 69);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(58, 23);
            this.button2.TabIndex = 14;
            this.button2.Text = "ロード";
            this.toolTip1.SetToolTip(this.button2, "IPとポート番号をロードします。");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ipBox
            // 
            this.ipBox.Location = new System.Drawing.Point(83, 18);
            this.ipBox.Name = "ipBox";
            this.ipBox.Size = new System.Drawing.Size(121, 19);
            this.ipBox.TabIndex = 10;
            this.toolTip1.SetToolTip(this.ipBox, "ホストのIPを入力してください。ローカルの場合はlocalhostでも接続できます。");
            // 
            // PortBox
            // 
            this.PortBox.Location = new System.Drawing.Point(83, 44);
            this.PortBox.Name = "PortBox";
            this.PortBox.Size = new System.Drawing.Size(121, 19);
            this.PortBox.TabIndex = 12;
            this.PortBox.Text = "5029";
            this.toolTip1.SetToolTip(this.PortBox, "ZDoom派生エンジンのデフォルトのポートはUDP:5029です。\r\nChocolate-Doom派生エンジンのデフォルトポートはUDP:2342です。");
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(77, 120);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(62, 29);
            this.button7.TabIndex = 27;
            this.button7.Text = "リロード";
            this.toolTip1.SetToolTip(this.button7, "PwadリストのPwadを再取得します。");
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // zanprivateserverchex
            // 
            this.zanprivateserverchex.AutoSize = true;
            this.zanprivateserverchex.Location = new System.Drawing.Point(241, 33);
            this.zanprivateserverchex.Name = "zanprivateserverchex";
            this.zanprivateserverchex.Size = new System.Drawing.Size(118, 16);
            this.zanprivateserverchex.TabIndex = 0;
            this.zanprivateserverchex.Text = "プライベートサーバー";
            this.toolTip1.SetToolTip(this.zanprivateserverchex, "Zandronumのマスタサーバー(サーバーリスト)に表示しないようにする");
            this.zanprivateserverchex.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged_2);
            // 
            // ZandroServernameBox
            // 
            this.ZandroServernameBox.Location = new System.Drawing.Point(80, 12);
            this.ZandroServernameBox.Name = "ZandroServernameBox";
            this.ZandroServernameBox.Size = new System.Drawing.Size(239, 19);
            this.ZandroServernameBox.TabIndex = 18;
            this.ZandroServernameBox.Text = "Server Started from ZDBE Launcher";
            this.toolTip1.SetToolTip(this.ZandroServernameBox, "Zandronumのマスターサーバーからサーバーを取得しているアプリケーションで表示されるサーバー名を設定します。\r\n");
            // 
            // cmdlineparam
            // 
            this.cmdlineparam.Location = new System.Drawing.Point(6, 15);
            this.cmdlineparam.Name = "cmdlineparam";
            this.cmdlineparam.Size = new System.Drawing.Size(565, 19);
            this.cmdlineparam.TabIndex = 31;
            this.toolTip1.SetToolTip(this.cmdlineparam, "実装されていないパラメーターもここに入力することで、起動時に適用できます。(例\"+sv_cheats 1\")\r\n複数のパラメーターを入力する際は、それぞれの間に空白を入れてください。(例\"+sv_cheats 1 +sv_website http://example.com\")");
            this.cmdlineparam.TextChanged += new System.EventHandler(this.cmdlineparam_TextChanged);
            // 
            // packetserverchex
            // 
            this.packetserverchex.AutoSize = true;
            this.packetserverchex.Location = new System.Drawing.Point(125, 18);
            this.packetserverchex.Name = "packetserverchex";
            this.packetserverchex.Size = new System.Drawing.Size(126, 16);
            this.packetserverchex.TabIndex = 0;
            this.packetserverchex.Text = "パケットサーバーモード";
            this.toolTip1.SetToolTip(this.packetserverchex, "パケットサーバモードで起動します。チェックをはずすとデフォルトのP2Pで起動します。");
            this.packetserverchex.UseVisualStyleBackColor = true;
            this.packetserverchex.CheckedChanged += new System.EventHandler(this.packetserverchex_CheckedChanged);
            // 
            // deathmatchecbox
            // 
            this.deathmatchecbox.AutoSize = true;
            this.deathmatchecbox.Location = new System.Drawing.Point(9, 18);
            this.deathmatchecbox.Name = "deathmatchecbox";
            this.deathmatchecbox.Size = new System.Drawing.Size(96, 16);
            this.deathmatchecbox.TabIndex = 1;
            this.deathmatchecbox.Text = "デスマッチモード";
            this.toolTip1.SetToolTip(this.deathmatchecbox, "チェックを入れるとデスマッチでサーバーを起動します。");
            this.deathmatchecbox.UseVisualStyleBackColor = true;
            this.deathmatchecbox.CheckedChanged += new System.EventHandler(this.deathmatchecbox_CheckedChanged);
            // 
            // Startsourceporttoclose
            // 
            this.Startsourceporttoclose.AutoSize = true;
            this.Startsourceporttoclose.Location = new System.Drawing.Point(6, 18);
            this.Startsourceporttoclose.Name = "Startsourceporttoclose";
            this.Startsourceporttoclose.Size = new System.Drawing.Size(169, 16);
            this.Startsourceporttoclose.TabIndex = 19;
            this.Startsourceporttoclose.Text = "ソースポートを起動したら閉じる";
            this.toolTip1.SetToolTip(this.Startsourceporttoclose, "ソースポートが起動したらランチャーを終了します。\r\nサーバーホスト時は終了しません。");
            this.Startsourceporttoclose.UseVisualStyleBackColor = true;
            this.Startsourceporttoclose.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // coopdeathweapremove
            // 
            this.coopdeathweapremove.AutoSize = true;
            this.coopdeathweapremove.Location = new System.Drawing.Point(3, 11);
            this.coopdeathweapremove.Name = "coopdeathweapremove";
            this.coopdeathweapremove.Size = new System.Drawing.Size(111, 28);
            this.coopdeathweapremove.TabIndex = 1;
            this.coopdeathweapremove.Text = "デスマッチの武器を\r\n配置しない";
            this.toolTip1.SetToolTip(this.coopdeathweapremove, "デスマッチ用の武器をマップから削除します。\r\nチェックを入れないとマップ中が武器だらけになります。");
            this.coopdeathweapremove.UseVisualStyleBackColor = true;
            this.coopdeathweapremove.CheckedChanged += new System.EventHandler(this.coopdeathweapremove_CheckedChanged);
            // 
            // cooprespawn
            // 
            this.cooprespawn.AutoSize = true;
            this.cooprespawn.Location = new System.Drawing.Point(3, 42);
            this.cooprespawn.Name = "cooprespawn";
            this.cooprespawn.Size = new System.Drawing.Size(110, 16);
            this.cooprespawn.TabIndex = 2;
            this.cooprespawn.Text = "その場でリスポーン";
            this.toolTip1.SetToolTip(this.cooprespawn, "プレイヤーが死亡した場合、その場所で復活します。");
            this.cooprespawn.UseVisualStyleBackColor = true;
            this.cooprespawn.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // softwarerendercheck
            // 
            this.softwarerendercheck.AutoSize = true;
            this.softwarerendercheck.Location = new System.Drawing.Point(455, 205);
            this.softwarerendercheck.Name = "softwarerendercheck";
            this.softwarerendercheck.Size = new System.Drawing.Size(119, 16);
            this.softwarerendercheck.TabIndex = 3;
            this.softwarerendercheck.Text = "ソフトウェアレンダラー";
            this.toolTip1.SetToolTip(this.softwarerendercheck, "ソースポートをソフトウェアレンダラーで起動します。");
            this.softwarerendercheck.UseVisualStyleBackColor = true;
            this.softwarerendercheck.Visible = false;
            this.softwarerendercheck.CheckedChanged += new System.EventHandler(this.softwarerendercheck_CheckedChanged);
            // 
            // openglcheck
            // 
            this.openglcheck.AutoSize = true;
            this.openglcheck.Location = new System.Drawing.Point(455, 186);
            this.openglcheck.Name = "openglcheck";
            this.openglcheck.Size = new System.Drawing.Size(64, 16);
            this.openglcheck.TabIndex = 2;
            this.openglcheck.Text = "OpenGL";
            this.toolTip1.SetToolTip(this.openglcheck, "ソースポートをOpenGLレンダラーで起動します。");
            this.openglcheck.UseVisualStyleBackColor = true;
            this.openglcheck.Visible = false;
            this.openglcheck.CheckedChanged += new System.EventHandler(this.openglcheck_CheckedChanged);
            // 
            // MonsterFast
            // 
            this.MonsterFast.AutoSize = true;
            this.MonsterFast.Location = new System.Drawing.Point(6, 64);
            this.MonsterFast.Name = "MonsterFast";
            this.MonsterFast.Size = new System.Drawing.Size(72, 16);
            this.MonsterFast.TabIndex = 3;
            this.MonsterFast.Text = "高速移動";
            this.toolTip1.SetToolTip(this.MonsterFast, "敵の移動速度が早くなります。(ナイトメアと同様)");
            this.MonsterFast.UseVisualStyleBackColor = true;
            this.MonsterFast.CheckedChanged += new System.EventHandler(this.MonsterFast_CheckedChanged);
            // 
            // sharekeybox
            // 
            this.sharekeybox.AutoSize = true;
            this.sharekeybox.Enabled = false;
            this.sharekeybox.Location = new System.Drawing.Point(3, 62);
            this.sharekeybox.Name = "sharekeybox";
            this.sharekeybox.Size = new System.Drawing.Size(154, 16);
            this.sharekeybox.TabIndex = 3;
            this.sharekeybox.Text = "キーを他のプレイヤーと共有";
            this.toolTip1.SetToolTip(this.sharekeybox, "誰かがキーを取得すると、参加中のプレイヤー全員で共有します。\r\n*Zandronumのみ");
            this.sharekeybox.UseVisualStyleBackColor = true;
            this.sharekeybox.CheckedChanged += new System.EventHandler(this.sharekeybox_CheckedChanged);
            // 
            // pwadremovebutton
            // 
            this.pwadremovebutton.Image = ((System.Drawing.Image)(resources.GetObject("pwadremovebutton.Image")));
            this.pwadremovebutton.Location = new System.Drawing.Point(148, 48);
            this.pwadremovebutton.Name = "pwadremovebutton";
            this.pwadremovebutton.Size = new System.Drawing.Size(40, 27);
            this.pwadremovebutton.TabIndex = 32;
            this.pwadremovebutton.UseVisualStyleBackColor = true;
            this.pwadremovebutton.Click += new System.EventHandler(this.pwadremovebutton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pwadhelpbox);
            this.groupBox1.Controls.Add(this.player_classbox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.hashresult);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.gamename);
            this.groupBox1.Controls.Add(this.StartingMapBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.skill_LevelBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.iwadcombox);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 306);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ゲーム設定";
            // 
            // pwadhelpbox
            // 
            this.pwadhelpbox.BackColor = System.Drawing.Color.LightGray;
            this.pwadhelpbox.Controls.Add(this.pwadhelpbutton);
            this.pwadhelpbox.Controls.Add(this.pwadhelprichtext);
            this.pwadhelpbox.Location = new System.Drawing.Point(265, 162);
            this.pwadhelpbox.Name = "pwadhelpbox";
            this.pwadhelpbox.Size = new System.Drawing.Size(326, 100);
            this.pwadhelpbox.TabIndex = 35;
            this.pwadhelpbox.TabStop = false;
            this.pwadhelpbox.Text = "Help 1/5";
            this.pwadhelpbox.Visible = false;
            // 
            // pwadhelpbutton
            // 
            this.pwadhelpbutton.Location = new System.Drawing.Point(245, 75);
            this.pwadhelpbutton.Name = "pwadhelpbutton";
            this.pwadhelpbutton.Size = new System.Drawing.Size(75, 23);
            this.pwadhelpbutton.TabIndex = 1;
            this.pwadhelpbutton.Text = "OK";
            this.pwadhelpbutton.UseVisualStyleBackColor = true;
            this.pwadhelpbutton.Visible = false;
            this.pwadhelpbutton.Click += new System.EventHandler(this.pwadhelpbutton_Click);
            // 
            // pwadhelprichtext
            // 
            this.pwadhelprichtext.Location = new System.Drawing.Point(6, 17);
            this.pwadhelprichtext.Name = "pwadhelprichtext";
            this.pwadhelprichtext.ReadOnly = true;
            this.pwadhelprichtext.Size = new System.Drawing.Size(314, 55);
            this.pwadhelprichtext.TabIndex = 0;
            this.pwadhelprichtext.Text = "";
            this.pwadhelprichtext.Visible = false;
            // 
            // player_classbox
            // 
            this.player_classbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.player_classbox.Enabled = false;
            this.player_classbox.FormattingEnabled = true;
            this.player_classbox.Items.AddRange(new object[] {
            ""});
            this.player_classbox.Location = new System.Drawing.Point(90, 116);
            this.player_classbox.Name = "player_classbox";
            this.player_classbox.Size = new System.Drawing.Size(150, 20);
            this.player_classbox.TabIndex = 37;
            this.player_classbox.SelectedIndexChanged += new System.EventHandler(this.player_classbox_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 12);
            this.label11.TabIndex = 36;
            this.label11.Text = "クラス:";
            // 
            // hashresult
            // 
            this.hashresult.AutoSize = true;
            this.hashresult.Location = new System.Drawing.Point(16, 145);
            this.hashresult.Name = "hashresult";
            this.hashresult.Size = new System.Drawing.Size(0, 12);
            this.hashresult.TabIndex = 30;
            this.hashresult.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button6);
            this.groupBox11.Controls.Add(this.button5);
            this.groupBox11.Controls.Add(this.pwadloader);
            this.groupBox11.Controls.Add(this.pwadhelpa);
            this.groupBox11.Controls.Add(this.listBox1);
            this.groupBox11.Controls.Add(this.button3);
            this.groupBox11.Controls.Add(this.pwadremovebutton);
            this.groupBox11.Controls.Add(this.button8);
            this.groupBox11.Controls.Add(this.button7);
            this.groupBox11.Controls.Add(this.listView1);
            this.groupBox11.Location = new System.Drawing.Point(247, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 161);
            this.groupBox11.TabIndex = 29;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Pwad設定";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(194, 120);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(27, 29);
            this.button6.TabIndex = 36;
            this.button6.Text = "↑";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(227, 120);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(27, 29);
            this.button5.TabIndex = 35;
            this.button5.Text = "↓";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // pwadloader
            // 
            this.pwadloader.ContextMenuStrip = this.pwadremove;
            this.pwadloader.FormattingEnabled = true;
            this.pwadloader.ItemHeight = 12;
            this.pwadloader.Location = new System.Drawing.Point(194, 16);
            this.pwadloader.Name = "pwadloader";
            this.pwadloader.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.pwadloader.Size = new System.Drawing.Size(141, 100);
            this.pwadloader.TabIndex = 30;
            this.pwadloader.SelectedIndexChanged += new System.EventHandler(this.pwadloader_SelectedIndexChanged);
            // 
            // pwadremove
            // 
            this.pwadremove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pwadremoveToolStripMenuItem});
            this.pwadremove.Name = "pwadremove";
            this.pwadremove.Size = new System.Drawing.Size(99, 26);
            // 
            // pwadremoveToolStripMenuItem
            // 
            this.pwadremoveToolStripMenuItem.Name = "pwadremoveToolStripMenuItem";
            this.pwadremoveToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.pwadremoveToolStripMenuItem.Text = "削除";
            this.pwadremoveToolStripMenuItem.Click += new System.EventHandler(this.pwadremoveToolStripMenuItem_Click);
            // 
            // pwadhelpa
            // 
            this.pwadhelpa.Image = ((System.Drawing.Image)(resources.GetObject("pwadhelpa.Image")));
            this.pwadhelpa.Location = new System.Drawing.Point(38, 117);
            this.pwadhelpa.Name = "pwadhelpa";
            this.pwadhelpa.Size = new System.Drawing.Size(23, 29);
            this.pwadhelpa.TabIndex = 34;
            this.pwadhelpa.TabStop = false;
            this.pwadhelpa.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.Pwadmenu;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(6, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(136, 100);
            this.listBox1.TabIndex = 28;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Pwadmenu
            // 
            this.Pwadmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.リロードToolStripMenuItem});
            this.Pwadmenu.Name = "contextMenuStrip1";
            this.Pwadmenu.Size = new System.Drawing.Size(108, 26);
            // 
            // リロードToolStripMenuItem
            // 
            this.リロードToolStripMenuItem.Name = "リロードToolStripMenuItem";
            this.リロードToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.リロードToolStripMenuItem.Text = "リロード";
            this.リロードToolStripMenuItem.Click += new System.EventHandler(this.リロードToolStripMenuItem_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(148, 81);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(40, 27);
            this.button3.TabIndex = 33;
            this.button3.Text = "?";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button8
            // 
            this.button8.Image = ((System.Drawing.Image)(resources.GetObject("button8.Image")));
            this.button8.Location = new System.Drawing.Point(148, 16);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 27);
            this.button8.TabIndex = 31;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(194, 16);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(141, 88);
            this.listView1.TabIndex = 38;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "ソースポート";
            this.columnHeader1.Width = 99;
            this.columnHeader2.Text = "エンジン";
            this.columnHeader2.Width = 103;
            this.columnHeader4.Text = "ディレクトリ";
            this.columnHeader4.Width = 326;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 145);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 12);
            this.label17.TabIndex = 21;
            this.label17.Text = "ゲーム:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "マップ:";
            // 
            // skill_LevelBox
            // 
            this.skill_LevelBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skill_LevelBox.FormattingEnabled = true;
            this.skill_LevelBox.Items.AddRange(new object[] {
            "",
            "1 - I\'m too young to die",
            "2 - Hey, Not too rough.",
            "3 - Hurt me plenty.",
            "4 - Ultra-Violence.",
            "5 - Nightmare!"});
            this.skill_LevelBox.Location = new System.Drawing.Point(90, 90);
            this.skill_LevelBox.Name = "skill_LevelBox";
            this.skill_LevelBox.Size = new System.Drawing.Size(150, 20);
            this.skill_LevelBox.TabIndex = 17;
            this.skill_LevelBox.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "スキルレベル:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.PlayersBox);
            this.groupBox2.Controls.Add(this.groupBox15);
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.ipBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.PortBox);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(6, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(580, 124);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "マルチプレイ設定";
            // 
            // PlayersBox
            // 
            this.PlayersBox.Items.Add("2");
            this.PlayersBox.Items.Add("3");
            this.PlayersBox.Items.Add("4");
            this.PlayersBox.Items.Add("5");
            this.PlayersBox.Items.Add("6");
            this.PlayersBox.Items.Add("7");
            this.PlayersBox.Items.Add("8");
            this.PlayersBox.Items.Add("9");
            this.PlayersBox.Items.Add("10");
            this.PlayersBox.Items.Add("11");
            this.PlayersBox.Items.Add("12");
            this.PlayersBox.Items.Add("13");
            this.PlayersBox.Items.Add("14");
            this.PlayersBox.Items.Add("15");
            this.PlayersBox.Location = new System.Drawing.Point(81, 99);
            this.PlayersBox.Name = "PlayersBox";
            this.PlayersBox.Size = new System.Drawing.Size(123, 19);
            this.PlayersBox.TabIndex = 17;
            this.PlayersBox.Text = "2";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.deathmatchecbox);
            this.groupBox15.Controls.Add(this.packetserverchex);
            this.groupBox15.Location = new System.Drawing.Point(212, 12);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(359, 45);
            this.groupBox15.TabIndex = 16;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "詳細設定";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.server_passbox);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.ZandroServernameBox);
            this.groupBox9.Controls.Add(this.IwadDir);
            this.groupBox9.Controls.Add(this.PwadDir);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.zanprivateserverchex);
            this.groupBox9.Location = new System.Drawing.Point(212, 63);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(359, 55);
            this.groupBox9.TabIndex = 15;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Zandronum / Skulltag サーバー設定";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "パスワード:";
            this.label16.Visible = false;
            // 
            // server_passbox
            // 
            this.server_passbox.Enabled = false;
            this.server_passbox.Location = new System.Drawing.Point(80, 32);
            this.server_passbox.Name = "server_passbox";
            this.server_passbox.Size = new System.Drawing.Size(154, 19);
            this.server_passbox.TabIndex = 20;
            this.server_passbox.Visible = false;
            this.server_passbox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "サーバー名:";
            // 
            // IwadDir
            // 
            this.IwadDir.AutoSize = true;
            this.IwadDir.Location = new System.Drawing.Point(7, 57);
            this.IwadDir.Name = "IwadDir";
            this.IwadDir.Size = new System.Drawing.Size(0, 12);
            this.IwadDir.TabIndex = 17;
            this.IwadDir.Visible = false;
            // 
            // PwadDir
            // 
            this.PwadDir.AutoSize = true;
            this.PwadDir.Location = new System.Drawing.Point(-4, 62);
            this.PwadDir.Name = "PwadDir";
            this.PwadDir.Size = new System.Drawing.Size(0, 12);
            this.PwadDir.TabIndex = 2;
            this.PwadDir.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(7, 87);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(0, 12);
            this.label36.TabIndex = 1;
            this.label36.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "IP/ポート番号:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "人数:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "IP:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "ポート番号:";
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 12;
            this.listBox2.Location = new System.Drawing.Point(573, 4);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(25, 16);
            this.listBox2.TabIndex = 33;
            this.listBox2.Visible = false;
            // 
            // pwadlisted
            // 
            this.pwadlisted.AutoSize = true;
            this.pwadlisted.Location = new System.Drawing.Point(7, 21);
            this.pwadlisted.Name = "pwadlisted";
            this.pwadlisted.Size = new System.Drawing.Size(0, 12);
            this.pwadlisted.TabIndex = 16;
            this.pwadlisted.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripButton2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(608, 25);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iwadフォルダToolStripMenuItem,
            this.pwadフォルダToolStripMenuItem,
            this.読み込んでいるフォルダを開くToolStripMenuItem,
            this.toolStripSeparator4,
            this.iwadバージョンチェッカーToolStripMenuItem,
            this.toolStripSeparator2,
            this.終了ToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(68, 22);
            this.toolStripDropDownButton1.Text = "ファイル(&F)";
            // 
            // iwadフォルダToolStripMenuItem
            // 
            this.iwadフォルダToolStripMenuItem.Name = "iwadフォルダToolStripMenuItem";
            this.iwadフォルダToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.iwadフォルダToolStripMenuItem.Text = "Iwadフォルダを開く(&I)";
            this.iwadフォルダToolStripMenuItem.Click += new System.EventHandler(this.iwadフォルダToolStripMenuItem_Click);
            // 
            // pwadフォルダToolStripMenuItem
            // 
            this.pwadフォルダToolStripMenuItem.Name = "pwadフォルダToolStripMenuItem";
            this.pwadフォルダToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.pwadフォルダToolStripMenuItem.Text = "Pwadフォルダ開く(&P)";
            this.pwadフォルダToolStripMenuItem.Click += new System.EventHandler(this.pwadフォルダToolStripMenuItem_Click);
            // 
            // 読み込んでいるフォルダを開くToolStripMenuItem
            // 
            this.読み込んでいるフォルダを開くToolStripMenuItem.Name = "読み込んでいるフォルダを開くToolStripMenuItem";
            this.読み込んでいるフォルダを開くToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.読み込んでいるフォルダを開くToolStripMenuItem.Text = "ランチャーのあるフォルダを開く(&L)";
            this.読み込んでいるフォルダを開くToolStripMenuItem.Click += new System.EventHandler(this.読み込んでいるフォルダを開くToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(233, 6);
            // 
            // iwadバージョンチェッカーToolStripMenuItem
            // 
            this.iwadバージョンチェッカーToolStripMenuItem.Name = "iwadバージョンチェッカーToolStripMenuItem";
            this.iwadバージョンチェッカーToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.iwadバージョンチェッカーToolStripMenuItem.Text = "Iwadバージョンチェッカーを開く(&V)...";
            this.iwadバージョンチェッカーToolStripMenuItem.Click += new System.EventHandler(this.iwadバージョンチェッカーToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.終了ToolStripMenuItem.Text = "終了(&E)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更新確認を有効化ToolStripMenuItem,
            this.toolStripSeparator3,
            this.設定ToolStripMenuItem});
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(58, 22);
            this.toolStripButton2.Text = "設定(&S)";
            // 
            // 更新確認を有効化ToolStripMenuItem
            // 
            this.更新確認を有効化ToolStripMenuItem.Name = "更新確認を有効化ToolStripMenuItem";
            this.更新確認を有効化ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.更新確認を有効化ToolStripMenuItem.Text = "起動時の更新確認を無効化(&D)";
            this.更新確認を有効化ToolStripMenuItem.Click += new System.EventHandler(this.更新確認を有効化ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(226, 6);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.設定ToolStripMenuItem.Text = "設定(&S)...";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更新確認ToolStripMenuItem,
            this.toolStripSeparator1,
            this.ヘルプToolStripMenuItem});
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripButton1.Text = "ヘルプ(&H)";
            // 
            // 更新確認ToolStripMenuItem
            // 
            this.更新確認ToolStripMenuItem.Name = "更新確認ToolStripMenuItem";
            this.更新確認ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.更新確認ToolStripMenuItem.Text = "更新確認(&U)...";
            this.更新確認ToolStripMenuItem.Click += new System.EventHandler(this.更新確認ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(144, 6);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)...";
            this.ヘルプToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click_1);
            // 
            // ダークToolStripMenuItem
            // 
            this.ダークToolStripMenuItem.Name = "ダークToolStripMenuItem";
            this.ダークToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.zdel_location);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.temp);
            this.groupBox4.Location = new System.Drawing.Point(5, 39);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(576, 36);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "その他";
            // 
            // zdel_location
            // 
            this.zdel_location.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.zdel_location.Location = new System.Drawing.Point(119, 11);
            this.zdel_location.Name = "zdel_location";
            this.zdel_location.ReadOnly = true;
            this.zdel_location.Size = new System.Drawing.Size(452, 19);
            this.zdel_location.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "読み込んでいるフォルダ:";
            // 
            // temp
            // 
            this.temp.Location = new System.Drawing.Point(185, -54);
            this.temp.Multiline = true;
            this.temp.Name = "temp";
            this.temp.Size = new System.Drawing.Size(71, 54);
            this.temp.TabIndex = 33;
            this.temp.Visible = false;
            // 
            // gametypechex
            // 
            this.gametypechex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gametypechex.FormattingEnabled = true;
            this.gametypechex.Items.AddRange(new object[] {
            "シングルプレイ",
            "サーバーに参加",
            "サーバーをホスト"});
            this.gametypechex.Location = new System.Drawing.Point(7, 37);
            this.gametypechex.Name = "gametypechex";
            this.gametypechex.Size = new System.Drawing.Size(121, 20);
            this.gametypechex.TabIndex = 21;
            this.gametypechex.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "モード:";
            // 
            // StartGame
            // 
            this.StartGame.Location = new System.Drawing.Point(134, 19);
            this.StartGame.Name = "StartGame";
            this.StartGame.Size = new System.Drawing.Size(121, 38);
            this.StartGame.TabIndex = 23;
            this.StartGame.Text = "起動";
            this.StartGame.UseVisualStyleBackColor = true;
            this.StartGame.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.DeathmatchZdText);
            this.groupBox5.Controls.Add(this.deathmatchtxt);
            this.groupBox5.Controls.Add(this.StartGame);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.gametypechex);
            this.groupBox5.Location = new System.Drawing.Point(328, 370);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(268, 66);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "起動";
            // 
            // DeathmatchZdText
            // 
            this.DeathmatchZdText.AutoSize = true;
            this.DeathmatchZdText.Location = new System.Drawing.Point(51, 20);
            this.DeathmatchZdText.Name = "DeathmatchZdText";
            this.DeathmatchZdText.Size = new System.Drawing.Size(0, 12);
            this.DeathmatchZdText.TabIndex = 25;
            this.DeathmatchZdText.Visible = false;
            // 
            // deathmatchtxt
            // 
            this.deathmatchtxt.AutoSize = true;
            this.deathmatchtxt.Location = new System.Drawing.Point(20, 19);
            this.deathmatchtxt.Name = "deathmatchtxt";
            this.deathmatchtxt.Size = new System.Drawing.Size(0, 12);
            this.deathmatchtxt.TabIndex = 24;
            this.deathmatchtxt.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(199, 341);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "Skill Level";
            this.label1.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(225, -11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 12);
            this.label18.TabIndex = 23;
            this.label18.Text = "レベル";
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(52, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 12);
            this.label19.TabIndex = 24;
            this.label19.Text = "取得できませんでした。\r\n";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 12);
            this.label20.TabIndex = 25;
            this.label20.Text = "バージョン:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Location = new System.Drawing.Point(4, 370);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(318, 66);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ソフトウェア";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(42, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(198, 19);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 12);
            this.label34.TabIndex = 30;
            this.label34.Text = "最新バージョン:";
            this.label34.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(79, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(113, 12);
            this.label33.TabIndex = 29;
            this.label33.Text = "取得できませんでした。";
            this.label33.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(278, 12);
            this.label21.TabIndex = 26;
            this.label21.Text = "ZDBE Launcher is made by (c) Belnetix  2015-2020\r\n";
            // 
            // TabPage
            // 
            this.TabPage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TabPage.Controls.Add(this.tabPage1);
            this.TabPage.Controls.Add(this.savetab);
            this.TabPage.Controls.Add(this.tabPage2);
            this.TabPage.Controls.Add(this.tabPage3);
            this.TabPage.Location = new System.Drawing.Point(0, 26);
            this.TabPage.Name = "TabPage";
            this.TabPage.SelectedIndex = 0;
            this.TabPage.Size = new System.Drawing.Size(608, 338);
            this.TabPage.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(600, 312);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ゲーム";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // savetab
            // 
            this.savetab.Controls.Add(this.groupBox18);
            this.savetab.Location = new System.Drawing.Point(4, 22);
            this.savetab.Name = "savetab";
            this.savetab.Padding = new System.Windows.Forms.Padding(3);
            this.savetab.Size = new System.Drawing.Size(600, 312);
            this.savetab.TabIndex = 2;
            this.savetab.Text = "セーブデータ";
            this.savetab.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.get_zds_refresh);
            this.groupBox18.Controls.Add(this.infobox);
            this.groupBox18.Controls.Add(this.saveimagebox);
            this.groupBox18.Controls.Add(this.selectedfilename);
            this.groupBox18.Controls.Add(this.savedatalist);
            this.groupBox18.Location = new System.Drawing.Point(6, 4);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(586, 301);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "セーブデータ";
            this.groupBox18.Enter += new System.EventHandler(this.GroupBox18_Enter);
            // 
            // get_zds_refresh
            // 
            this.get_zds_refresh.Location = new System.Drawing.Point(108, 270);
            this.get_zds_refresh.Name = "get_zds_refresh";
            this.get_zds_refresh.Size = new System.Drawing.Size(180, 23);
            this.get_zds_refresh.TabIndex = 6;
            this.get_zds_refresh.Text = "セーブデータ 再取得/選択解除";
            this.get_zds_refresh.UseVisualStyleBackColor = true;
            this.get_zds_refresh.Click += new System.EventHandler(this.get_zds_refresh_Click);
            // 
            // infobox
            // 
            this.infobox.Controls.Add(this.infotext);
            this.infobox.Location = new System.Drawing.Point(294, 175);
            this.infobox.Name = "infobox";
            this.infobox.Size = new System.Drawing.Size(279, 118);
            this.infobox.TabIndex = 5;
            this.infobox.TabStop = false;
            this.infobox.Text = "情報";
            // 
            // infotext
            // 
            this.infotext.Location = new System.Drawing.Point(6, 19);
            this.infotext.Multiline = true;
            this.infotext.Name = "infotext";
            this.infotext.ReadOnly = true;
            this.infotext.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.infotext.Size = new System.Drawing.Size(267, 93);
            this.infotext.TabIndex = 0;
            // 
            // saveimagebox
            // 
            this.saveimagebox.Controls.Add(this.savepic);
            this.saveimagebox.Location = new System.Drawing.Point(294, 18);
            this.saveimagebox.Name = "saveimagebox";
            this.saveimagebox.Size = new System.Drawing.Size(279, 151);
            this.saveimagebox.TabIndex = 4;
            this.saveimagebox.TabStop = false;
            this.saveimagebox.Text = "セーブスクリーンショット";
            // 
            // savepic
            // 
            this.savepic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.savepic.ErrorImage = null;
            this.savepic.Location = new System.Drawing.Point(6, 17);
            this.savepic.Name = "savepic";
            this.savepic.Size = new System.Drawing.Size(247, 128);
            this.savepic.TabIndex = 1;
            this.savepic.TabStop = false;
            // 
            // selectedfilename
            // 
            this.selectedfilename.AutoSize = true;
            this.selectedfilename.Location = new System.Drawing.Point(19, 236);
            this.selectedfilename.Name = "selectedfilename";
            this.selectedfilename.Size = new System.Drawing.Size(0, 12);
            this.selectedfilename.TabIndex = 3;
            this.selectedfilename.Visible = false;
            // 
            // savedatalist
            // 
            this.savedatalist.FormattingEnabled = true;
            this.savedatalist.ItemHeight = 12;
            this.savedatalist.Location = new System.Drawing.Point(8, 18);
            this.savedatalist.Name = "savedatalist";
            this.savedatalist.Size = new System.Drawing.Size(280, 244);
            this.savedatalist.TabIndex = 0;
            this.savedatalist.SelectedIndexChanged += new System.EventHandler(this.savedatalist_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(600, 312);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "詳細設定 - ソースポート";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.height_back);
            this.groupBox10.Controls.Add(this.width_back_text);
            this.groupBox10.Controls.Add(this.groupBox21);
            this.groupBox10.Controls.Add(this.groupBox20);
            this.groupBox10.Controls.Add(this.softwarerendercheck);
            this.groupBox10.Controls.Add(this.render_setting_group);
            this.groupBox10.Controls.Add(this.openglcheck);
            this.groupBox10.Controls.Add(this.groupBox12);
            this.groupBox10.Controls.Add(this.label30);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.groupBox6);
            this.groupBox10.Controls.Add(this.groupBox7);
            this.groupBox10.Location = new System.Drawing.Point(3, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(591, 301);
            this.groupBox10.TabIndex = 19;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ソースポートの設定";
            // 
            // height_back
            // 
            this.height_back.AutoSize = true;
            this.height_back.Location = new System.Drawing.Point(155, 230);
            this.height_back.Name = "height_back";
            this.height_back.Size = new System.Drawing.Size(0, 12);
            this.height_back.TabIndex = 39;
            this.height_back.Visible = false;
            // 
            // width_back_text
            // 
            this.width_back_text.AutoSize = true;
            this.width_back_text.CausesValidation = false;
            this.width_back_text.Location = new System.Drawing.Point(90, 219);
            this.width_back_text.Name = "width_back_text";
            this.width_back_text.Size = new System.Drawing.Size(0, 12);
            this.width_back_text.TabIndex = 38;
            this.width_back_text.Visible = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label12);
            this.groupBox21.Location = new System.Drawing.Point(313, 20);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(125, 229);
            this.groupBox21.TabIndex = 37;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "設定";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "Coming Soon...?";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label4);
            this.groupBox20.Location = new System.Drawing.Point(7, 108);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(125, 137);
            this.groupBox20.TabIndex = 36;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "設定";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Coming Soon...?";
            // 
            // render_setting_group
            // 
            this.render_setting_group.Controls.Add(this.resolution_setting);
            this.render_setting_group.Controls.Add(this.render_api_group);
            this.render_setting_group.Controls.Add(this.window_settings);
            this.render_setting_group.Location = new System.Drawing.Point(138, 18);
            this.render_setting_group.Name = "render_setting_group";
            this.render_setting_group.Size = new System.Drawing.Size(170, 231);
            this.render_setting_group.TabIndex = 34;
            this.render_setting_group.TabStop = false;
            this.render_setting_group.Text = "描画設定";
            // 
            // resolution_setting
            // 
            this.resolution_setting.Controls.Add(this.width_box);
            this.resolution_setting.Controls.Add(this.height_box);
            this.resolution_setting.Location = new System.Drawing.Point(11, 171);
            this.resolution_setting.Name = "resolution_setting";
            this.resolution_setting.Size = new System.Drawing.Size(153, 54);
            this.resolution_setting.TabIndex = 7;
            this.resolution_setting.TabStop = false;
            this.resolution_setting.Text = "解像度";
            // 
            // width_box
            // 
            this.width_box.FormattingEnabled = true;
            this.width_box.Items.AddRange(new object[] {
            "",
            "640",
            "1024",
            "1280",
            "1600",
            "1280",
            "960",
            "1280",
            "1366",
            "1920",
            "2560",
            "3840",
            "960",
            "1280",
            "1440",
            "1680",
            "1920"});
            this.width_box.Location = new System.Drawing.Point(6, 23);
            this.width_box.Name = "width_box";
            this.width_box.Size = new System.Drawing.Size(68, 20);
            this.width_box.TabIndex = 1;
            this.width_box.SelectedIndexChanged += new System.EventHandler(this.width_box_SelectedIndexChanged);
            // 
            // height_box
            // 
            this.height_box.FormattingEnabled = true;
            this.height_box.Items.AddRange(new object[] {
            "",
            "480",
            "768",
            "960",
            "1200",
            "1024",
            "540",
            "720",
            "768",
            "1080",
            "1440",
            "2160",
            "600",
            "800",
            "900",
            "1050",
            "1200"});
            this.height_box.Location = new System.Drawing.Point(80, 23);
            this.height_box.Name = "height_box";
            this.height_box.Size = new System.Drawing.Size(67, 20);
            this.height_box.TabIndex = 0;
            this.height_box.SelectedIndexChanged += new System.EventHandler(this.height_box_SelectedIndexChanged);
            // 
            // render_api_group
            // 
            this.render_api_group.Controls.Add(this.renderer_box);
            this.render_api_group.Controls.Add(this.render_mode_txt);
            this.render_api_group.Controls.Add(this.render_backend_box);
            this.render_api_group.Location = new System.Drawing.Point(11, 16);
            this.render_api_group.Name = "render_api_group";
            this.render_api_group.Size = new System.Drawing.Size(153, 93);
            this.render_api_group.TabIndex = 6;
            this.render_api_group.TabStop = false;
            this.render_api_group.Text = "レンダリングAPI";
            // 
            // renderer_box
            // 
            this.renderer_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.renderer_box.Enabled = false;
            this.renderer_box.FormattingEnabled = true;
            this.renderer_box.Location = new System.Drawing.Point(6, 62);
            this.renderer_box.Name = "renderer_box";
            this.renderer_box.Size = new System.Drawing.Size(141, 20);
            this.renderer_box.TabIndex = 5;
            this.renderer_box.SelectedIndexChanged += new System.EventHandler(this.renderer_box_SelectedIndexChanged);
            // 
            // render_mode_txt
            // 
            this.render_mode_txt.AutoSize = true;
            this.render_mode_txt.Location = new System.Drawing.Point(5, 45);
            this.render_mode_txt.Name = "render_mode_txt";
            this.render_mode_txt.Size = new System.Drawing.Size(87, 12);
            this.render_mode_txt.TabIndex = 7;
            this.render_mode_txt.Text = "レンダリングモード:";
            // 
            // render_backend_box
            // 
            this.render_backend_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.render_backend_box.Enabled = false;
            this.render_backend_box.FormattingEnabled = true;
            this.render_backend_box.Location = new System.Drawing.Point(6, 18);
            this.render_backend_box.Name = "render_backend_box";
            this.render_backend_box.Size = new System.Drawing.Size(141, 20);
            this.render_backend_box.TabIndex = 6;
            this.render_backend_box.SelectedIndexChanged += new System.EventHandler(this.render_backend_box_SelectedIndexChanged);
            // 
            // window_settings
            // 
            this.window_settings.Controls.Add(this.wmodecheck);
            this.window_settings.Controls.Add(this.fullwchexbox);
            this.window_settings.Location = new System.Drawing.Point(11, 112);
            this.window_settings.Name = "window_settings";
            this.window_settings.Size = new System.Drawing.Size(153, 53);
            this.window_settings.TabIndex = 2;
            this.window_settings.TabStop = false;
            this.window_settings.Text = "ウィンドウ設定";
            // 
            // wmodecheck
            // 
            this.wmodecheck.AutoSize = true;
            this.wmodecheck.Location = new System.Drawing.Point(6, 34);
            this.wmodecheck.Name = "wmodecheck";
            this.wmodecheck.Size = new System.Drawing.Size(95, 16);
            this.wmodecheck.TabIndex = 3;
            this.wmodecheck.Text = "ウィンドウモード";
            this.wmodecheck.UseVisualStyleBackColor = true;
            this.wmodecheck.CheckedChanged += new System.EventHandler(this.wmodecheck_CheckedChanged);
            // 
            // fullwchexbox
            // 
            this.fullwchexbox.AutoSize = true;
            this.fullwchexbox.Location = new System.Drawing.Point(6, 15);
            this.fullwchexbox.Name = "fullwchexbox";
            this.fullwchexbox.Size = new System.Drawing.Size(85, 16);
            this.fullwchexbox.TabIndex = 2;
            this.fullwchexbox.Text = "フルスクリーン";
            this.fullwchexbox.UseVisualStyleBackColor = true;
            this.fullwchexbox.CheckedChanged += new System.EventHandler(this.fullwchexbox_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cmdlineparam);
            this.groupBox12.Location = new System.Drawing.Point(3, 251);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(579, 44);
            this.groupBox12.TabIndex = 32;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "カスタムコマンドライン";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(76, 133);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(0, 12);
            this.label30.TabIndex = 27;
            this.label30.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(277, 186);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(9, 12);
            this.label29.TabIndex = 26;
            this.label29.Text = " ";
            this.label29.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.soundeffectoffchex);
            this.groupBox6.Controls.Add(this.allsoundoffchex);
            this.groupBox6.Controls.Add(this.bgmoffchex);
            this.groupBox6.Location = new System.Drawing.Point(6, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(126, 84);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "サウンド設定";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.idleoffchex);
            this.groupBox7.Location = new System.Drawing.Point(444, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(134, 144);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "その他";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(3, -17);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(534, 19);
            this.textBox4.TabIndex = 17;
            this.textBox4.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(0, -17);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(537, 19);
            this.textBox6.TabIndex = 29;
            this.textBox6.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 295);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "敵なし\r\n";
            this.label26.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox22);
            this.tabPage3.Controls.Add(this.configbox);
            this.tabPage3.Controls.Add(this.playername_label_hidden);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(600, 312);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "詳細設定 - ゲームプレイ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.pass_back);
            this.groupBox22.Controls.Add(this.groupBox13);
            this.groupBox22.Controls.Add(this.last_cmdline);
            this.groupBox22.Controls.Add(this.save_folder_loclabel);
            this.groupBox22.Controls.Add(this.sav_dir_temp);
            this.groupBox22.Controls.Add(this.srcport_vers);
            this.groupBox22.Controls.Add(this.searchbox);
            this.groupBox22.Controls.Add(this.search_portlavel);
            this.groupBox22.Controls.Add(this.groupBox8);
            this.groupBox22.Controls.Add(this.groupBox16);
            this.groupBox22.Controls.Add(this.comandparabox);
            this.groupBox22.Location = new System.Drawing.Point(3, 3);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(594, 302);
            this.groupBox22.TabIndex = 22;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "ゲームプレイの設定";
            // 
            // pass_back
            // 
            this.pass_back.AutoEllipsis = true;
            this.pass_back.AutoSize = true;
            this.pass_back.Location = new System.Drawing.Point(331, 64);
            this.pass_back.Name = "pass_back";
            this.pass_back.Size = new System.Drawing.Size(0, 12);
            this.pass_back.TabIndex = 17;
            this.pass_back.Visible = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.Startsourceporttoclose);
            this.groupBox13.Controls.Add(this.groupBox4);
            this.groupBox13.Controls.Add(this.netmodelab);
            this.groupBox13.Controls.Add(this.pwadlisted);
            this.groupBox13.Location = new System.Drawing.Point(5, 224);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(585, 79);
            this.groupBox13.TabIndex = 30;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "ランチャーの設定";
            // 
            // netmodelab
            // 
            this.netmodelab.AutoSize = true;
            this.netmodelab.Location = new System.Drawing.Point(308, 45);
            this.netmodelab.Name = "netmodelab";
            this.netmodelab.Size = new System.Drawing.Size(0, 12);
            this.netmodelab.TabIndex = 18;
            this.netmodelab.Visible = false;
            // 
            // last_cmdline
            // 
            this.last_cmdline.Location = new System.Drawing.Point(8, 161);
            this.last_cmdline.Name = "last_cmdline";
            this.last_cmdline.Size = new System.Drawing.Size(583, 19);
            this.last_cmdline.TabIndex = 23;
            this.last_cmdline.Visible = false;
            // 
            // save_folder_loclabel
            // 
            this.save_folder_loclabel.AutoSize = true;
            this.save_folder_loclabel.Location = new System.Drawing.Point(436, 146);
            this.save_folder_loclabel.Name = "save_folder_loclabel";
            this.save_folder_loclabel.Size = new System.Drawing.Size(0, 12);
            this.save_folder_loclabel.TabIndex = 7;
            this.save_folder_loclabel.Visible = false;
            // 
            // sav_dir_temp
            // 
            this.sav_dir_temp.AutoSize = true;
            this.sav_dir_temp.Location = new System.Drawing.Point(11, 259);
            this.sav_dir_temp.Name = "sav_dir_temp";
            this.sav_dir_temp.Size = new System.Drawing.Size(0, 12);
            this.sav_dir_temp.TabIndex = 22;
            this.sav_dir_temp.Visible = false;
            // 
            // srcport_vers
            // 
            this.srcport_vers.AutoSize = true;
            this.srcport_vers.Location = new System.Drawing.Point(321, 93);
            this.srcport_vers.Name = "srcport_vers";
            this.srcport_vers.Size = new System.Drawing.Size(0, 12);
            this.srcport_vers.TabIndex = 21;
            this.srcport_vers.Visible = false;
            // 
            // searchbox
            // 
            this.searchbox.Location = new System.Drawing.Point(374, 136);
            this.searchbox.Name = "searchbox";
            this.searchbox.Size = new System.Drawing.Size(100, 19);
            this.searchbox.TabIndex = 19;
            this.searchbox.Visible = false;
            this.searchbox.TextChanged += new System.EventHandler(this.Searchbox_TextChanged);
            // 
            // search_portlavel
            // 
            this.search_portlavel.AutoSize = true;
            this.search_portlavel.Location = new System.Drawing.Point(192, 126);
            this.search_portlavel.Name = "search_portlavel";
            this.search_portlavel.Size = new System.Drawing.Size(0, 12);
            this.search_portlavel.TabIndex = 18;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.MonsterFast);
            this.groupBox8.Controls.Add(this.noenemychex);
            this.groupBox8.Controls.Add(this.respawnenemychex);
            this.groupBox8.Location = new System.Drawing.Point(11, 16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(126, 110);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "敵";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.sharekeybox);
            this.groupBox16.Controls.Add(this.cooprespawn);
            this.groupBox16.Controls.Add(this.coopdeathweapremove);
            this.groupBox16.Location = new System.Drawing.Point(143, 18);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(172, 105);
            this.groupBox16.TabIndex = 2;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Coop";
            // 
            // comandparabox
            // 
            this.comandparabox.Location = new System.Drawing.Point(8, 186);
            this.comandparabox.Name = "comandparabox";
            this.comandparabox.Size = new System.Drawing.Size(583, 19);
            this.comandparabox.TabIndex = 17;
            this.comandparabox.Visible = false;
            // 
            // configbox
            // 
            this.configbox.FormattingEnabled = true;
            this.configbox.ItemHeight = 12;
            this.configbox.Items.AddRange(new object[] {
            "aa",
            "hgfds",
            "hjkluyt",
            "aeuil",
            "wer5tyu",
            "rtyui",
            "cvbnm",
            "q2",
            "oiuy6t5re"});
            this.configbox.Location = new System.Drawing.Point(396, 10);
            this.configbox.Name = "configbox";
            this.configbox.Size = new System.Drawing.Size(196, 220);
            this.configbox.TabIndex = 21;
            this.configbox.Visible = false;
            // 
            // playername_label_hidden
            // 
            this.playername_label_hidden.AutoSize = true;
            this.playername_label_hidden.Location = new System.Drawing.Point(331, 209);
            this.playername_label_hidden.Name = "playername_label_hidden";
            this.playername_label_hidden.Size = new System.Drawing.Size(0, 12);
            this.playername_label_hidden.TabIndex = 20;
            this.playername_label_hidden.Visible = false;
            // 
            // ramainselected
            // 
            this.ramainselected.AutoSize = true;
            this.ramainselected.Location = new System.Drawing.Point(429, 13);
            this.ramainselected.Name = "ramainselected";
            this.ramainselected.Size = new System.Drawing.Size(41, 12);
            this.ramainselected.TabIndex = 31;
            this.ramainselected.Text = "label11";
            this.ramainselected.Visible = false;
            // 
            // 背再取得ToolStripMenuItem
            // 
            this.背再取得ToolStripMenuItem.Name = "背再取得ToolStripMenuItem";
            this.背再取得ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // lconfigdir
            // 
            this.lconfigdir.AutoSize = true;
            this.lconfigdir.Location = new System.Drawing.Point(215, 4);
            this.lconfigdir.Name = "lconfigdir";
            this.lconfigdir.Size = new System.Drawing.Size(0, 12);
            this.lconfigdir.TabIndex = 34;
            // 
            // form1BindingSource
            // 
            this.form1BindingSource.CurrentChanged += new System.EventHandler(this.Form1BindingSource_CurrentChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 441);
            this.Controls.Add(this.lconfigdir);
            this.Controls.Add(this.ramainselected);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.TabPage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZDoom Based Engine Launcher 3.0!";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing_1);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.iwadmenu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pwadhelpbox.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.pwadremove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pwadhelpa)).EndInit();
            this.Pwadmenu.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.TabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.savetab.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.infobox.ResumeLayout(false);
            this.infobox.PerformLayout();
            this.saveimagebox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.savepic)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.render_setting_group.ResumeLayout(false);
            this.resolution_setting.ResumeLayout(false);
            this.render_api_group.ResumeLayout(false);
            this.render_api_group.PerformLayout();
            this.window_settings.ResumeLayout(false);
            this.window_settings.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.form1BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
