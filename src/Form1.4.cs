/*
 * Implements event handlers for the launcher window: English relabeling, option checkboxes that
 * build launch arguments, source port selection, a step-by-step PWAD help overlay, save game
 * selection and cleanup when the window closes. Most option handlers share one piece of state, the
 * text of comandparabox, adding a token that ends in a space when checked and removing it with
 * Replace when unchecked. The caption of toolStripDropDownButton1 works as the language flag: when
 * it reads "File(&F)" messages are shown in English, otherwise in Japanese. Save selection unpacks
 * a .zds archive into a save_file_temp folder under the user's AppData config path, shows its info
 * and picture, then adds a -loadgame argument. The Savelistrunning flag keeps list refreshes from
 * re-entering the selection handler.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;


namespace Doom_Launcher
{
    public partial class Form1 : Form
    {


        #region 多言語化

        /// <summary>
        /// Sets English text on the form's controls, menu items and tooltips. Every assignment sits
        /// inside the check on toolStripDropDownButton1's caption, so the method changes nothing
        /// unless that caption already reads "File(&amp;F)".
        /// </summary>
        private void language_en()
        {
            //Languag Append File Menu
            if(toolStripDropDownButton1.Text == "File(&F)")
            {
                // The game type list is cleared and rebuilt with English entries, and its text is
                // set to the first one. Other handlers compare gametypechex.Text against both the
                // Japanese and the English host label because this list holds whichever language
                // was loaded last.
                gametypechex.Items.Clear();
                gametypechex.Items.Add("Singleplayer");
                gametypechex.Items.Add("Join Server");
                gametypechex.Items.Add("Host Server");
                gametypechex.Text = "Singleplayer";

                StartGame.Text = "Launch Doom";

                label15.Text = "Map:";
                groupBox1.Text = "Game Settings";

                toolStripButton2.Text = "Settings(&S)";

                label14.Text = "Skill Level:";

                設定ToolStripMenuItem.Text = "Settings(&S)...";

                label17.Text = "Game:";

                groupBox2.Text = "Multiplayer Settings";
                label7.Text = "Port Number:";
                label9.Text = "IP/PortNumber:";
                label8.Text = "Players:";
                button2.Text = "Load";
                button1.Text = "Save";

                groupBox11.Text = "Pwad Settings";


                button7.Text = "Reload";




                groupBox3.Text = "Software";

                label20.Text = "Version:";

                groupBox5.Text = "Launch";

                label13.Text = "Launch Mode:";

                groupBox15.Text = "Advanced Setting";

                tabPage2.Text = "Advanced Settings - Source Port";
                tabPage3.Text = "Advanced Settings - Gameplay";

                packetserverchex.Text = "Packet Server";

                groupBox9.Text = "Zandronum/Skulltag Server Settings";

                label5.Text = "Server Name:";

                zanprivateserverchex.Text = "Private Server";


                読み込んでいるフォルダを開くToolStripMenuItem.Text = "Open the launcher's location folder(&L)";

                終了ToolStripMenuItem.Text = "Exit(&E)";


                toolStripButton1.Text = "Help(&H)";

                更新確認ToolStripMenuItem.Text = "Update Check(&U)...";

                ヘルプToolStripMenuItem.Text = "Help(&H)...";




                tabPage1.Text = "Game Settings";

                groupBox10.Text = "Sourceport Options";

                groupBox6.Text = "Sound Settings";

                bgmoffchex.Text = "BGM Off";

                soundeffectoffchex.Text = "Sound effect Off";

                allsoundoffchex.Text = "All Sound Off";

                groupBox8.Text = "Enemy Settings";

                respawnenemychex.Text = "Respawn Enemy";

                noenemychex.Text = "No Enemy";

                window_settings.Text = "Window Settings";

                fullwchexbox.Text = "Fullscreen";

                groupBox7.Text = "Other";

                idleoffchex.Text = "Idle Off";

                groupBox12.Text = "Custom Commandline Parameters";

                groupBox13.Text = "Launcher Settings";

                groupBox4.Text = "Other";


                label10.Text = "Loaded Folder:";

                リロードToolStripMenuItem.Text = "Reload";

                リロードToolStripMenuItem1.Text = "Reload";

                pwadremoveToolStripMenuItem.Text = "Remove";
                

                resolution_setting.Text = "Settings";

                groupBox20.Text = "Settings";

                groupBox21.Text = "Settings";

                iwadフォルダToolStripMenuItem.Text = "Open Iwad Folder(&I)";
                pwadフォルダToolStripMenuItem.Text = "Open Pwad Folder(&P)";

                deathmatchecbox.Text = "Deathmatch Mode";

                // SetToolTip replaces any earlier tip on the same control, so running this method
                // again still leaves one tip per control.
                toolTip1.SetToolTip(StartingMapBox, "Select the map to start.");
                toolTip1.SetToolTip(comboBox1, "Please select the source port to use.");
                toolTip1.SetToolTip(ipBox, "Please enter the IP of the host. If it is local, you can also connect with localhost.");
                toolTip1.SetToolTip(iwadcombox, "Please select Iwad to play.");
                toolTip1.SetToolTip(button7, "Re-acquire Pwad of Pwad list.");
                toolTip1.SetToolTip(packetserverchex, "It starts up in packet server mode. When unchecked, it starts with the default P2P.");
                toolTip1.SetToolTip(ZandroServernameBox, "Set the server name displayed by the application that is acquiring the server from Zandronum's master server.");
                toolTip1.SetToolTip(zanprivateserverchex, "Do not display on Zandronum's master server (server list)");
                toolTip1.SetToolTip(button2, "Load IP and port number.");
                toolTip1.SetToolTip(button1, "Save IP and port number.");
                toolTip1.SetToolTip(PortBox, "The default port is UDP:5029.\r\nThe default port for Chocolate-Doom and derived engine is UDP:2342.");
                toolTip1.SetToolTip(bgmoffchex, "Turn off BGM.");
                toolTip1.SetToolTip(soundeffectoffchex, "Turn off Sound Effects.");
                toolTip1.SetToolTip(allsoundoffchex, "Turn off all sounds.");
                toolTip1.SetToolTip(respawnenemychex, "The defeated enemies will respawn.");
                toolTip1.SetToolTip(noenemychex, "Enemies do not spawn to the level.");
                toolTip1.SetToolTip(idleoffchex, "It will not stop even when the Doom engine is not the active window.");
                toolTip1.SetToolTip(deathmatchecbox, "When checked it will start the server with DeathMatch.");
                toolTip1.SetToolTip(cmdlineparam, "By entering the parameters here, it can be applied at startup. (Example: + sv_cheats 1)\r\nWhen entering more than one parameter, please put a space between each.(Example: +sv_cheats 1 -fast)");
                toolTip1.SetToolTip(Startsourceporttoclose, "Close the launcher when the source port starts up.\r\nIt does not close when hosting a server.");
                toolTip1.SetToolTip(coopdeathweapremove, "When checked, Deathmatch weapons will not be placed.\r\nIf you do not check it, you will be full of weapons in the map.");
                toolTip1.SetToolTip(cooprespawn, "If the player dies, it will resurrect at that place.");

                cooprespawn.Text = "Respawn where they died";
                Startsourceporttoclose.Text = "Close after starting the source port";
                coopdeathweapremove.Text = "Don't spawn Deathmatch\r\nweapons";


                wmodecheck.Text = "Windowed Mode";

                render_setting_group.Text = "Renderer Setting";

                render_api_group.Text = "Rendering API";

                render_mode_txt.Text = "Rendering Mode:";

                // resolution_setting.Text was already set further up in this method; this later
                // assignment is the text that remains.
                resolution_setting.Text = "Resolution";

                softwarerendercheck.Text = "Software Renderer";

                toolTip1.SetToolTip(openglcheck, "Change the renderer to OpenGL.");
                toolTip1.SetToolTip(softwarerendercheck, "Change the renderer to Software Renderer.");

                iwadバージョンチェッカーToolStripMenuItem.Text = "Open Iwad Version Checker(&V)...";

                groupBox18.Text = "Save Data";

                groupBox22.Text = "Gameplay Settings";
                savetab.Text = "Save Game";
                saveimagebox.Text = "Save Screenshots";

                infobox.Text = "Infomation";

                get_zds_refresh.Text = "De-select/Re-acquire save data";

                label11.Text = "Class:";

                MonsterFast.Text = "Fast Monster";

                toolTip1.SetToolTip(MonsterFast, "Enemy's moving speed will be faster. 'Same as Nightmare'");
                sharekeybox.Text = "Share keys with other players";
                toolTip1.SetToolTip(sharekeybox, "When someone gets the key, it will be shared with all participating players.\r\n- Zandronum only");

            }
        }
        #endregion

        /// <summary>
        /// Only calls language_en, which acts only when the File menu caption is already the
        /// English one.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            language_en();
        }

        /// <summary>
        /// netmodelab holds an argument fragment as its text. It is "-netmode 1 " with a trailing
        /// space while the box is checked, and empty otherwise.
        /// </summary>
        private void packetserverchex_CheckedChanged(object sender, EventArgs e)
        {
            if (packetserverchex.Checked == true)
            {
                netmodelab.Text = "-netmode 1 ";

            }
            else
            {
                netmodelab.Text = "";
            }
        }

        #region File(&F) メニューのイベント

        //IWADフォルダを開く
        private void iwadフォルダToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a folder path asks the shell to open that folder. The path is the
            // current text of IwadDir, and nothing here catches a failure when the text is empty
            // or the folder does not exist.
            Process.Start(IwadDir.Text);
        }

        //PWADフォルダを開く
        private void pwadフォルダToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(PwadDir.Text);
        }

        //ランチャーのフォルダを開く
        private void 読み込んでいるフォルダを開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the folder named by zdel_location's text in the same way as the IWAD and PWAD
            // menu items.
            Process.Start(zdel_location.Text);
        }

        //終了
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, so Form1_FormClosing_1 still
            // removes the temporary folders.
            Application.Exit();
        }
        #endregion
        /// <summary>
        /// Checking deathmatch turns on "No Enemy" and unchecks the coop weapon option, which fires
        /// that option's handler and strips its dmflags token from comandparabox. It also fills two
        /// fragment labels with the deathmatch switch in two syntaxes, and clears and locks key
        /// sharing. Unchecking empties both fragments and turns "No Enemy" off. The coop weapon
        /// option and key sharing are restored only when the host server game type is selected, in
        /// either language.
        /// </summary>
        private void deathmatchecbox_CheckedChanged(object sender, EventArgs e)
        {
            if (deathmatchecbox.Checked == true)
            {
                noenemychex.Checked = true;
                coopdeathweapremove.Checked = false;

                deathmatchtxt.Text = "+deathmatch 1 ";
                DeathmatchZdText.Text = "-deathmatch ";

                sharekeybox.Checked = false;
                sharekeybox.Enabled = false;
            }
            else
            {
                noenemychex.Checked = false;

                deathmatchtxt.Text = "";
                DeathmatchZdText.Text = "";

                // Both language variants of the host label are tested because gametypechex holds
                // entries in whichever language was loaded.
                if (gametypechex.Text == "サーバーをホスト")
                {
                    coopdeathweapremove.Checked = true;

                    sharekeybox.Checked = false;
                    sharekeybox.Enabled = true;
                }

                if (gametypechex.Text == "Host Server")
                {
                    coopdeathweapremove.Checked = true;

                    sharekeybox.Checked = false;
                    sharekeybox.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Each change of the source port combo box runs the full refresh in enabledisable_run.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            enabledisable_run();
        }

        /// <summary>
        /// Mirrors the combo selection into listView1 by position, then calls get_srcport_info; the
        /// switch below reads srcport_vers.Text, so it must run after that call. Each case resets
        /// the default port and rebuilds the renderer choice lists for that engine. When the host
        /// server game type is active, hosting options are then set up for the new port.
        /// </summary>
        private void enabledisable_run()
        {
            #region ソースポートが変更されたときのイベント

            //ソースポートリストから使用したいソースポートを選択する。
            int index = int.Parse(comboBox1.SelectedIndex.ToString());
            // Clearing first leaves exactly one selected item in listView1. The index from
            // comboBox1 is used directly, so both lists must hold the source ports in the same
            // order.
            listView1.SelectedItems.Clear();
            listView1.Items[index].Selected = true;
            listView1.Refresh();
            get_srcport_info();

            #region ゲームタイトルReload

            // For this version the game title label is replaced and strifewarp runs before the
            // switch below applies the per-engine settings.
            if (srcport_vers.Text == "Doom 64 (Steam-KEX)")
            {
                gamename.Text = "Doom 64 - Steam Re-Relase";
                strifewarp();
            }

            #endregion

            //ソースポートの種類のよって起動オプションの設定が変更されたり、選択できないオプションが表示されるのでその設定
            switch (srcport_vers.Text)
            {
                //ソースポートがZDoomの場合
                case "ZDoom":

                    //レンダラーの選択できるオプションを設定する。

                    renderer_box.Enabled = false;
                    render_backend_box.Enabled = false;
                    // Lists are cleared before any Add in every case that fills them, so choosing
                    // the same port again does not duplicate entries.
                    renderer_box.Items.Clear();
                    render_backend_box.Items.Clear();



                    //Port番号を初期値にリセットする。
                    PortBox.Text = "5029";

                    iwadcombox.Enabled = true;
                    break;

                //ソースポートがGZDoomの場合
                case "GZDoom 3.x":

                    //Port番号を初期値にリセットする。
                    PortBox.Text = "5029";

                    //レンダラーのバックエンド設定を有効する
                    renderer_box.Enabled = false;
                    render_backend_box.Enabled = true;
                    render_backend_box.Items.Clear();

                    //レンダラーの選択できるオプションを設定する。
                    renderer_box.Items.Clear();
                    // The blank first entry gives the backend list a choice with no value
                    // alongside the named backends.
                    render_backend_box.Items.Add("");
                    render_backend_box.Items.Add("OpenGL");
                    render_backend_box.Items.Add("Software");
                    break;

                //ソースポートがGZDoomの場合
                case "GZDoom 4.x":

                    iwadcombox.Enabled = true;
                    //Port番号を初期値にリセットする。
                    PortBox.Text = "5029";


                    //レンダラーのバックエンド設定を有効する
                    renderer_box.Enabled = true;
                    render_backend_box.Enabled = true;
                    renderer_box.Items.Clear();
                    render_backend_box.Items.Clear();
                    render_backend_box.Items.Add("");
                    // renderer_box also starts with a blank entry here; this case is the only one
                    // that enables renderer_box and fills it.
                    renderer_box.Items.Add("");

                    //レンダラーの選択できるオプションを設定する。
                    render_backend_box.Items.Add("OpenGL");
                    render_backend_box.Items.Add("Vulkan");
                    render_backend_box.Items.Add("SoftPoly");

                    renderer_box.Items.Add("Hardware accelerated");
                    renderer_box.Items.Add("Doom Software Renderer");
                    renderer_box.Items.Add("True Color SW Renderer");
                    break;

                //ソースポートがZandronumの場合
                case "Zandronum":

                    //Port番号を初期値にリセットする。
                    PortBox.Text = "10666";

                    iwadcombox.Enabled = true;

                    //レンダラーの選択できるオプションを設定する。
                    renderer_box.Enabled = false;
                    render_backend_box.Enabled = true;
                    renderer_box.Items.Clear();
                    render_backend_box.Items.Clear();
                    render_backend_box.Items.Add("");
                    render_backend_box.Items.Add("OpenGL");
                    render_backend_box.Items.Add("Software");
                    break;

                //ソースポートがChocolate-Doomの場合
                case "Chocolate Doom":

                    //Port番号を初期値にリセットする。
                    PortBox.Text = "2342";

                    iwadcombox.Enabled = true;

                    //レンダラーの選択できるオプションを設定する。
                    renderer_box.Enabled = false;
                    render_backend_box.Enabled = false;

                    //レンダラーの選択できるオプションを設定する。
                    render_backend_box.Items.Clear();
                    renderer_box.Items.Clear();
                    break;

                // This case and the next change neither PortBox nor the renderer lists, so those
                // keep whatever the previously selected port set.
                case "Doom 64 (Steam-KEX)":

                    //PlayerClassを選択できないようにする。
                    iwadcombox.Enabled = false;
                    player_classbox.Enabled = false;
                    softwarerendercheck.Enabled = false;
                    break;

                case "Doom 64 (KEX Engine)":

                    //PlayerClassを選択できないようにする。
                    player_classbox.Enabled = false;
                    softwarerendercheck.Enabled = false;
                    break;
            }

            #endregion

            #region ゲームタイプ有効時のイベント

            //現在Host Serverが選択されている場合
            if (gametypechex.Text == "サーバーをホスト")
            {
                //それぞれのソースポートで異なるオプションを有効する。
                SourceportHostEnable();
            }

            //現在Host Serverが選択されている場合
            if(gametypechex.Text == "Host Server")
            {
                //それぞれのソースポートで異なるオプションを有効する。
                SourceportHostEnable();
            }
            #endregion
        }

        /// <summary>
        /// Sends hosting setup to a per-engine method chosen by srcport_vers.Text. Three of the
        /// four listed versions share gzdoomHostingServerEnabled and one has its own method. Any
        /// other version text sets up no hosting options.
        /// </summary>
        private void SourceportHostEnable()
        {

            //ソースポートの種類のよってゲーム起動時のオプションの設定が変更されたり、選択できないオプションが表示されるのでその設定
            switch (srcport_vers.Text)
            {
                //ソースポートがZandronumの場合
                case "Zandronum":


                    ZandronumHostingServerEnabled();
                    break;

                //ソースポートがZDoomの場合
                case "ZDoom":


                    gzdoomHostingServerEnabled();
                    break;

                //ソースポートがGZDoomの場合
                case "GZDoom 3.x":

                    gzdoomHostingServerEnabled();
                    break;
                //ソースポートがGZDoomの場合
                case "GZDoom 4.x":
                    gzdoomHostingServerEnabled();
                    break;

            }
        }


        #region ゲーム設定タブ

        #region PWADヘルプボタン

        /// <summary>
        /// Starts the five-step PWAD help. The overlay controls are shown and StartGame is disabled
        /// until the last step. pwadhelpbox's text "Help 1/5" is both the visible step counter and
        /// the state that pwadhelpbutton_Click switches on.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //ヘルプ用 ラベルとボタンとテキストボックスを有効にする
            pwadhelpa.Visible = true;
            pwadhelpbox.Visible = true;
            pwadhelpbutton.Visible = true;
            pwadhelprichtext.Visible = true;
            StartGame.Enabled = false;

            //ボタンのテキストを変更する
            pwadhelpbox.Text = "Help 1/5";

            //ラベルの位置を変更する
            pwadhelpa.Location = new Point(38, 117);

            //ヘルプで表示するテキストを変更する
            if(toolStripDropDownButton1.Text == "File(&F)")
            {
                pwadhelprichtext.Text = "From this Pwad list, select the Pwad you want to use.";
            }

            else
            {
                pwadhelprichtext.Text = "このPwadリストから、使用したいPwadを選択します。";
            }
        }

        /// <summary>
        /// Advances the help one step per click, keyed on the exact text of pwadhelpbox. From "Help
        /// 1/5" four clicks reach "Help 5/5" and a fifth click hides the overlay and re-enables
        /// StartGame. If the text matches no case the click does nothing. The language is checked
        /// on every click, so a language change during the help shows in the next step's text.
        /// </summary>
        private void pwadhelpbutton_Click(object sender, EventArgs e)
        {

            switch (pwadhelpbox.Text)
            {
                case "Help 1/5":

                    //ボタンのテキストを変更する
                    pwadhelpbox.Text = "Help 2/5";

                    //ラベルの位置を変更する
                    pwadhelpa.Location = new Point(157, 43);

                    //ヘルプで表示するテキストを変更する
                    if(toolStripDropDownButton1.Text == "File(&F)")
                    {
                        pwadhelprichtext.Text = "Click this button to add Pwad to the right Pwad loader.";
                    }
                    else
                    {
                        pwadhelprichtext.Text = "次にこのボタンをクリックして隣のPwadローダーに追加します。";
                    }

                    break;

                case "Help 2/5":

                    //ボタンのテキストを変更する
                    pwadhelpbox.Text = "Help 3/5";

                    //ラベルの位置を変更する
                    pwadhelpa.Location = new Point(233, 117);

                    //ヘルプで表示するテキストを変更する
                    if (toolStripDropDownButton1.Text == "File(&F)") 
                    {
                        pwadhelprichtext.Text = "Select the Pwad you want to use from the Pwad loader.";
                    }
                    else
                    {
                        pwadhelprichtext.Text = "使用したいPwadをPwadローダーから選択してください。";
                    }


                    break;

                case "Help 3/5":

                    //ボタンのテキストを変更する
                    pwadhelpbox.Text = "Help 4/5";

                    //ラベルを非表示にする
                    pwadhelpa.Visible = false;

                    //ヘルプで表示するテキストを変更する
                    if (toolStripDropDownButton1.Text == "File(&F)")
                    {
                        pwadhelprichtext.Text = "Select Pwad you want to delete from the Pwad loader and click \"Remove\" button to delete it.";
                    }
                    else
                    {
                        pwadhelprichtext.Text = "Pwadローダーから削除したいPwadを選んで\"削除\"ボタンをクリックすると削除することができます。";
                    }

                    break;

                case "Help 4/5":

                    //ボタンのテキストを変更する
                    pwadhelpbox.Text = "Help 5/5";

                    //ヘルプで表示するテキストを変更する
                    if (toolStripDropDownButton1.Text == "File(&F)")
                    {
                        pwadhelprichtext.Text = "Click the \"Reload\"button to reload from the Pwad folder and update the Pwad list.";
                    }
                    else
                    {
                        pwadhelprichtext.Text = "\"リロード\"ボタンをクリックするとPwadフォルダを再読込し、Pwadリストを更新します。";
                    }

                    break;

                case "Help 5/5":

                    //ヘルプ用 ラベルとボタンとテキストボックスを非表示にする
                    pwadhelpbox.Visible = false;
                    pwadhelpbutton.Visible = false;
                    pwadhelprichtext.Visible = false;
                    StartGame.Enabled = true;

                    break;
            }
        }
        #endregion



        #endregion

        /// <summary>
        /// The "close after launch" choice is stored as a file: checking writes lclose.sfg with the
        /// word "enable" in Shift_JIS, replacing any existing content because append is false.
        /// Unchecking deletes the file. File.Delete does not throw for a missing file, but both the
        /// writer and the delete throw if the config folder itself is missing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            //チェックボックスがチェックされているかどうかで処理を変更
            if (Startsourceporttoclose.Checked == true)
            {
                //lcloseファイルを作成
                var sw2 = new System.IO.StreamWriter(
    System.Environment.GetFolderPath(
    Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\lclose.sfg", false, System.Text.Encoding.GetEncoding("shift_jis"));
                // Close also flushes the writer, so the file has its content before the handler
                // returns.
                sw2.Write("enable");
                sw2.Close();
            }
            else
            {
                //起動時にウィンドウを閉じる機能のファイルを削除
                System.IO.File.Delete(System.Environment.GetFolderPath(
    Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\lclose.sfg");
            }
        }

        /// <summary>
        /// Adds or removes the dmflags token together with its trailing space. Replace removes
        /// every exact occurrence: for example "+dmflags 2097152 +vid_renderer 1 " becomes
        /// "+vid_renderer 1 ". Removal finds nothing if the text was edited so that it no longer
        /// matches exactly.
        /// </summary>
        private void coopdeathweapremove_CheckedChanged(object sender, EventArgs e)
        {
            if (coopdeathweapremove.Checked)
            {
                comandparabox.AppendText("+dmflags 2097152 ");
            }
            else
            {
                string smd = comandparabox.Text;
                string smd2 = smd.Replace("+dmflags 2097152 ", "");
                comandparabox.Text = smd2;
            }
        }

        /// <summary>
        /// Same add-or-strip pattern as the coop weapon option, using a separate dmflags2 token.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (cooprespawn.Checked)
            {
                comandparabox.AppendText("+dmflags2 4096 ");
            }
            else
            {
                string smd = comandparabox.Text;
                string smd2 = smd.Replace("+dmflags2 4096 ", "");
                comandparabox.Text = smd2;
            }
        }

        /// <summary>
        /// The argument that is added depends on srcport_vers.Text at the moment of checking, and
        /// fullscreen is unchecked first. Unchecking removes both possible tokens, because the
        /// source port may have changed since the box was checked and either token could be
        /// present.
        /// </summary>
        private void wmodecheck_CheckedChanged(object sender, EventArgs e)
        {
            //ウィンドウモードを有効にする場合はFullscreenを無効にして、Fullscreen 0, -WindowをArgsに追加します。
            if (wmodecheck.Checked)
            {
                switch (srcport_vers.Text)
                {
                    case "Chocolate Doom":
                        if (fullwchexbox.Checked)
                        {
                            fullwchexbox.Checked = false;
                        }
                        comandparabox.AppendText("-window ");
                        break;

                    default:
                        if (fullwchexbox.Checked)
                        {
                            fullwchexbox.Checked = false;
                        }
                        comandparabox.AppendText("+fullscreen 0 ");
                        break;
                }

            }

            //ウィンドウモードを無効にする場合はFullscreen 0, -Windowを削除します。
            else
            {
                string smd = comandparabox.Text;
                string smd2 = smd.Replace("+fullscreen 0 ", "");
                comandparabox.Text = smd2;

                string smd3 = comandparabox.Text;
                string smd4 = smd3.Replace("-window ", "");
                comandparabox.Text = smd4;
            }

        }

        /// <summary>
        /// Checking OpenGL unchecks the software option, whose handler strips "+vid_renderer 0 ",
        /// and then adds "+vid_renderer 1 ". As a result at most one renderer token from these two
        /// boxes is in comandparabox.
        /// </summary>
        private void openglcheck_CheckedChanged(object sender, EventArgs e)
        {
            if (openglcheck.Checked)
            {
                if (softwarerendercheck.Checked)
                {
                    softwarerendercheck.Checked = false;
                }
                comandparabox.AppendText("+vid_renderer 1 ");
            }
            else
            {
                string smd = comandparabox.Text;
                string smd2 = smd.Replace("+vid_renderer 1 ", "");
                comandparabox.Text = smd2;
            }
        }

        /// <summary>
        /// Mirror of the OpenGL handler. For example, with "+vid_renderer 1 " present, checking
        /// this box strips it through the other handler and then appends "+vid_renderer 0 ".
        /// </summary>
        private void softwarerendercheck_CheckedChanged(object sender, EventArgs e)
        {
            if (softwarerendercheck.Checked)
            {
                if (openglcheck.Checked)
                {
                    openglcheck.Checked = false;
                }
                comandparabox.AppendText("+vid_renderer 0 ");
            }
            else
            {
                string smd = comandparabox.Text;
                string smd2 = smd.Replace("+vid_renderer 0 ", "");
                comandparabox.Text = smd2;
            }
        }

        /// <summary>
        /// ShowDialog blocks until the checker closes. A form shown modally is not disposed when it
        /// closes, which is why Dispose is called explicitly.
        /// </summary>
        private void iwadバージョンチェッカーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IwadChecker subform = new IwadChecker();
            subform.ShowDialog(this);
            subform.Dispose();
        }

        #region セーブデータ機能

        /// <summary>
        /// ClearSelected can raise savedatalist_SelectedIndexChanged. removesavestate then clears
        /// the extracted files, labels and -loadgame argument whatever that event did.
        /// </summary>
        public void button4_Click(object sender, EventArgs e)
        {
            //リストを初期化する
            savedatalist.ClearSelected();

            //セーブファイル解除メソッドを有効化する
            removesavestate();
        }

        //セーブファイルを解除するメソッド
        void removesavestate()
        {
            //セーブデータフォルダを削除する
            try
            {
                System.IO.Directory.Delete(System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp", true);
            }
            catch
            {
                
            }


            //infomationの表示を消去する
            infotext.Text = "";

            //Defaultの画像を表示する
            savepic.Image = null;

            //コマンドパラメーターからロードするセーブを削除する
            string smd = comandparabox.Text;
            // The token is rebuilt from sav_dir_temp in the quoted form with a trailing space, so
            // only an exact match is removed.
            string smd2 = smd.Replace("-loadgame \"" + sav_dir_temp.Text + "\" ", "");
            comandparabox.Text = smd2;

            //選択したセーブを空白にする
            selectedfilename.Text = "";

            //空白のラベルの選択したセーブを紹介するラベルを空白にする
            ramainselected.Text = "";
            // Refresh repaints the form immediately rather than waiting for the next message loop
            // pass.
            this.Refresh();

            // Clears the busy flag at the end of every call, including when
            // savedatalist_SelectedIndexChanged calls this right after setting the flag.
            Savelistrunning = false;

        }

        #region セーブデータ選択時のイベント

        //セーブデータをリストで選択した時
        public void savedatalist_SelectedIndexChanged(object sender, EventArgs e)
        {
            //処理が終わっていない他の処理が実行されていた場合は無効にする
            if (Savelistrunning == true)
            {

            }
            else
            {
                //これから実行する
                Savelistrunning = true;

                //セーブファイル解除メソッド
                removesavestate();

                //セーブデータリストでセーブデータを選択する
                int select = savedatalist.SelectedIndex;

                //選択されているセーブがあるか判定する
                if (select >= 0)
                {
                    //選択したセーブをラベルに表示する
                    selectedfilename.Text = savedatalist.Text;

                    //選択されているセーブのインデックス番号がリストの件数と同じ場合は1つ前のセーブを選択する
                    if (savedatalist.Items.Count == select)
                    {
                        savedatalist.SelectedIndex = select - 1;
                    }
                }

                //もし選択されていない場合は無効にする
                if (selectedfilename.Text == "")
                {

                    // removesavestate has just blanked selectedfilename, so it stays empty when
                    // nothing is selected and no file is read.
                    return;
                }

                //セーブフォルダーのパスをテキストボックスに格納する
                System.IO.StreamReader sd = new System.IO.StreamReader(
System.Environment.GetFolderPath(
    Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\sav_folder.sfg");

                // The whole file content is used as the folder path, with no trimming.
                string sav_folder_loc = sd.ReadToEnd();
                sd.Close();

                //選択されているセーブをテキストボックスに格納する
                sav_dir_temp.Text = sav_folder_loc + "\\" + selectedfilename.Text;

                //一時フォルダsave_file_tempが存在しない場合は作成する
                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(
    Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp");

                try
                {
                    
                    

                    //選択されているセーブを一時フォルダsave_file_tempに解凍する
                    ZipFile.ExtractToDirectory(sav_folder_loc + "\\" + selectedfilename.Text, System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp", System.Text.Encoding.GetEncoding("shift_jis"));

                    //そして、解凍したファイルのinfo.jsonを読み取り、セーブの情報をテキストボックスに表示する。
                    try
                    {
                        // info.json is not parsed as JSON. The text is split on commas into lines,
                        // then braces, quotes and spaces are removed. For example {"a": "1","b":
                        // "2"} becomes "a:1" and "b:2" on separate lines. Spaces inside values are
                        // removed as well.
                        System.IO.StreamReader si = new System.IO.StreamReader(
    System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp\info.json", System.Text.Encoding.GetEncoding("shift_jis"));

                        //一時ボックスを初期化
                        temp.Text = "";

                        //infotextboxに格納する
                        string infotext_extract = si.ReadToEnd();
                        si.Close();

                        //Infotextboxに表示させる内容を格納させる。
                        infotext.Text = infotext_extract;
                        string[] fileArray = infotext.Text.Split(new char[] { ',' });
                        for (int i = 0; i < fileArray.Length; i++)
                        {

                            //改行させる
                            temp.Multiline = true;
                            // temp acts as a scratch text box: each comma-separated piece is added
                            // followed by CRLF before the characters are stripped.
                            temp.Text += fileArray[i] + "\r\n";
                        }

                        //実際にInfotextboxに情報を表示させる
                        string inftotexttemptemp = temp.Text;

                        char[] charsToTrim = { '{', '}', '"', ' ' };
                        foreach (char charToTrim in charsToTrim)
                        {
                            inftotexttemptemp = inftotexttemptemp.Replace(charToTrim.ToString(), "");
                        }
                        infotext.Text = inftotexttemptemp;

                    }
                    catch
                    {
                        if (toolStripDropDownButton1.Text == "File(&F)")
                        {
                            MessageBox.Show("The saved data is corrupted or an error occurred while reading.\r\nClick OK to reacquire save data.", "File Reading Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            get_zds_refresh_event();

                        }
                        else
                        {
                            MessageBox.Show("セーブデータが破損しているかまたは、読み込み中にエラーが発生しました。\r\nOKをクリックして、セーブデータを再取得します。", "ファイル読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            get_zds_refresh_event();
                            

                        }
                        return; 
                    }





                }
                catch (InvalidDataException)
                {
                    //古いセーブファイルは画像が直接保存されているので、直接表示できるようにしておく
                    System.IO.File.Copy(sav_folder_loc + "\\" + selectedfilename.Text, System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp\savepic.png");

                    if (toolStripDropDownButton1.Text == "File(&F)")
                    {
                        infotext.Text = "Because old save format of ZDoom, information is not acquired.";
                    }

                    else
                    {
                        infotext.Text = "ZDoomの古いセーブ形式のため、情報は取得されません。";
                    }
                    
                }
                catch (FileNotFoundException)
                {
                    if (toolStripDropDownButton1.Text == "File(&F)")
                    {
                        MessageBox.Show("Could not load save data. The save data may have been deleted during execution of ZDBL. Click OK to reacquire save data.", "FileNotFound", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        get_zds_refresh_event();

                    }

                    else
                    {
                        MessageBox.Show("セーブデータを読み込めませんできませんでした。 セーブデータが、ZDBLの実行中に削除された可能性があります。 OKをクリックして、セーブデータを再取得します。", "ファイルが見つかりません", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        get_zds_refresh_event();

                    }
                    return;
                }
                catch
                {
                    if (toolStripDropDownButton1.Text == "File(&F)")
                    {
                        MessageBox.Show("The saved data is corrupted or an error occurred while reading.\r\nClick OK to reacquire save data.", "File Reading Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        get_zds_refresh_event();

                    }
                    else
                    {
                        MessageBox.Show("セーブデータが破損しているかまたは、読み込み中にエラーが発生しました。\r\nOKをクリックして、セーブデータを再取得します。", "ファイル読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        get_zds_refresh_event();


                    }
                    return;
                }


                //セーブの画像をpictureboxに表示する。managed IOで読むので、バックスラッシュのパスもMonoで読める。
                savepic.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp\savepic.png")));


                //コマンドパラメーターにロードするセーブを追加する
                comandparabox.AppendText("-loadgame \"" + save_folder_loclabel.Text + "\\" + selectedfilename.Text + "\" ");

                //処理を終了する
                Savelistrunning = false;
            }
        }
        #endregion

        //セーブデータを再取得させるメソッド
        void get_zds()
        {
            //セーブフォルダを取得する
            try
            {
                System.IO.StreamReader sd = new System.IO.StreamReader(
System.Environment.GetFolderPath(
    Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\sav_folder.sfg");

                string sav_folder_loc = sd.ReadToEnd();
                sd.Close();

                //指定フォルダから *.zds を検索
                var zdsFileList =
    new[] { "*.zds" }
    .SelectMany(x => Directory.GetFiles(sav_folder_loc, x)).ToArray();

                //セーブデータリストに表示させる
                datas = new Data[zdsFileList.Length];
                for (int i = 0; i < zdsFileList.Length; ++i)
                {
                    datas[i] = new Data(zdsFileList[i]);
                }
                savedatalist.DisplayMember = "FileName";
                savedatalist.DataSource = datas;

                //リストを初期化する
                savedatalist.ClearSelected();


                //一時ボックスを初期化
                temp.Text = "";

                //セーブデータフォルダを削除する

                try
                {
                    // Same cleanup as removesavestate, so the list starts with no extracted save.
                    System.IO.Directory.Delete(System.Environment.GetFolderPath(
    Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp", true);
                }
                catch
                {

                }

                //infomationの表示を消去する
                infotext.Text = "";

                //Defaultの画像を表示する
                savepic.Image = null;

                //コマンドパラメーターからロードするセーブを削除する
                string smd = comandparabox.Text;
                string smd2 = smd.Replace("-loadgame " + selectedfilename.Text + " ", "");
                comandparabox.Text = smd2;

                //選択したセーブを空白にする
                selectedfilename.Text = "";


                //空白のラベルの選択したセーブを紹介するラベルを空白にする
                ramainselected.Text = "";
            }
            catch
            {

            }

        }

        //セーブデータを再取得させるメソッド
        void get_zds_refresh_event()
        {
            // Setting the flag first makes selection events raised by get_zds and ClearSelected
            // return early instead of loading a save.
            Savelistrunning = true;

            //セーブデータを再取得させる
            get_zds();

            //リストを初期化する
            savedatalist.ClearSelected();

            //セーブファイル解除メソッド
            removesavestate();

            // removesavestate already cleared the flag; this line leaves it false in any case.
            Savelistrunning = false;

        }

        //セーブデータを再取得させるメソッド
        private void get_zds_refresh_Click(object sender, EventArgs e)
        {
            // The refresh button runs the same rebuild used after load errors.
            get_zds_refresh_event();
        }
        #endregion

        #region フォームを閉じるときのイベント
        /// <summary>
        /// Deletes the save extraction folder and the Patch folder under the same config path when
        /// the window closes. Each delete is in its own try, so a missing first folder does not
        /// stop the second delete.
        /// </summary>
        private void Form1_FormClosing_1(object sender, FormClosingEventArgs e)
        {

            //セーブデータフォルダを削除する
            try
            {
                System.IO.Directory.Delete(System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
    + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\save_file_temp", true);
            }
            catch
            {

            }

            //パッチフォルダを削除する
            try
            {
                System.IO.Directory.Delete(System.Environment.GetFolderPath(
Environment.SpecialFolder.ApplicationData)
 + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch", true);
            }
            catch
            {

            }


        }
        #endregion



        #region プレイヤークラスが選択されたときのイベント
        /// <summary>
        /// Keeps at most one +playerclass token in comandparabox. Each class appends its own token
        /// and strips the other three, and the blank choice strips all four. For example, with
        /// "+playerclass Mage " present, choosing Cleric appends the Cleric token and then removes
        /// Mage, Fighter and Random, leaving only Cleric. The Text assignments in between are
        /// overwritten; the last one in each case is the one that takes effect.
        /// </summary>
        private void player_classbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //コマンドパラメーターにクラスに因んだパラメーターを指定する。
            switch (player_classbox.Text)
            {
                case "":
                    string smd = comandparabox.Text;
                    string smd2 = smd.Replace("+playerclass Mage ", "");
                    comandparabox.Text = smd2;
                    string smd3 = smd2.Replace("+playerclass Cleric ", "");
                    comandparabox.Text = smd3;
                    string smd4 = smd3.Replace("+playerclass Random ", "");
                    comandparabox.Text = smd4;
                    string smd5 = smd4.Replace("+playerclass Fighter ", "");
                    comandparabox.Text = smd5;

                    break;
                case "Fighter":
                    comandparabox.AppendText("+playerclass Fighter ");
                    string smd11 = comandparabox.Text;
                    string smd22 = smd11.Replace("+playerclass Mage ", "");
                    comandparabox.Text = smd22;
                    string smd33 = smd22.Replace("+playerclass Cleric ", "");
                    comandparabox.Text = smd33;
                    string smd44 = smd33.Replace("+playerclass Random ", "");
                    comandparabox.Text = smd44;

                    break;
                case "Cleric":
                    comandparabox.AppendText("+playerclass Cleric ");
                    string smd111 = comandparabox.Text;
                    string smd222 = smd111.Replace("+playerclass Mage ", "");
                    comandparabox.Text = smd222;
                    string smd333 = smd222.Replace("+playerclass Fighter ", "");
                    comandparabox.Text = smd333;
                    string smd444 = smd333.Replace("+playerclass Random ", "");
                    comandparabox.Text = smd444;
                    break;
                case "Mage":
                    comandparabox.AppendText("+playerclass Mage ");
                    string smd1111 = comandparabox.Text;
                    string smd2222 = smd1111.Replace("+playerclass Cleric ", "");
                    comandparabox.Text = smd2222;
                    string smd3333 = smd2222.Replace("+playerclass Fighter ", "");
                    comandparabox.Text = smd3333;
                    string smd4444 = smd3333.Replace("+playerclass Random ", "");
                    comandparabox.Text = smd4444;
                    break;
                case "Random":
                    comandparabox.AppendText("+playerclass Random ");
                    string smd11111 = comandparabox.Text;
                    string smd22222 = smd11111.Replace("+playerclass Mage ", "");
                    comandparabox.Text = smd22222;
                    string smd33333 = smd22222.Replace("+playerclass Fighter ", "");
                    comandparabox.Text = smd33333;
                    string smd44444 = smd33333.Replace("+playerclass Cleric ", "");
                    comandparabox.Text = smd44444;
                    break;
            }
        }

        #endregion

        #region プレイヤークラスを選択できるようにする
        /// <summary>
        /// Enables the class list and adds a blank entry plus four classes. Items are not cleared
        /// first, so each call adds another set of five.
        /// </summary>
        private void enabled_classbox()
        {
            //プレイヤークラスなどを有効化する
            player_classbox.Enabled = true;
            player_classbox.Items.Add("");
            player_classbox.Items.Add("Fighter");
            player_classbox.Items.Add("Cleric");
            player_classbox.Items.Add("Mage");
            player_classbox.Items.Add("Random");
        }

        #endregion
        /// <summary>
        /// Sets the list's tooltip to the selected item's text, so the full entry can be read on
        /// hover.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(listBox1, listBox1.Text);
        }

        //開発者専用パッケージを使用する処理のパラメーターを入力したとき
        private void cmdlineparam_TextChanged(object sender, EventArgs e)
        {
            switch (cmdlineparam.Text)
            {
                case "-development_testing enabled":
                    MessageBox.Show("Development Testing is 'true'.");
                    comandparabox.Visible = true;
                    last_cmdline.Visible = true;

                    break;
                default:
                    comandparabox.Visible = false;
                    last_cmdline.Visible = false;
                    break;
            }
        }
    }
}
