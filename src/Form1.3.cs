/*
 * Handles the launcher form's option controls and turns them into engine command-line text. Check
 * boxes append or strip tokens such as "-nomusic " in comandparabox, while the starting-map and
 * private-server choices are written to label18 and label30 as complete fragments. The game-type
 * and source-port choices decide which network and server controls are enabled; the host path
 * calls a Zandronum helper and then a ZDoom/GZDoom helper, in that order. Other handlers scan the
 * IWAD and PWAD folders into lists, check for updates by downloading a version file into the
 * config folder, and save the configbox rows to cv.lvg when the form closes. Small files in that
 * folder (noc.sfg, cc.sfg, iwad.sfg, pwad.sfg) are created or deleted, and their presence is what
 * these handlers change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Diagnostics;

namespace Doom_Launcher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Maps the starting-map name to a warp argument held in label18. It first empties label18,
        /// so any name not listed below, including an empty selection, leaves no warp at all. Each
        /// test is a separate if, but the text can equal only one literal, so at most one
        /// assignment runs. Two naming forms are handled: MapNN gives one two-digit number, so
        /// "Map07" becomes "-warp 07 "; ExMy gives episode and map as two numbers, so "E2M5"
        /// becomes "-warp 2 5 ".
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            label18.Text = "";

            // Map01 through Map40 use the two-digit form. The comparisons are exact and
            // case-sensitive, so "map01" would not match and would leave label18 empty.
            if (StartingMapBox.Text == "Map01")
            {
                label18.Text = "-warp 01 ";
            }

            if (StartingMapBox.Text == "Map02")
            {
                label18.Text = "-warp 02 ";
            }

            if (StartingMapBox.Text == "Map03")
            {
                label18.Text = "-warp 03 ";
            }

            if (StartingMapBox.Text == "Map04")
            {
                label18.Text = "-warp 04 ";
            }

            if (StartingMapBox.Text == "Map05")
            {
                label18.Text = "-warp 05 ";
            }

            if (StartingMapBox.Text == "Map06")
            {
                label18.Text = "-warp 06 ";
            }

            if (StartingMapBox.Text == "Map07")
            {
                label18.Text = "-warp 07 ";
            }

            if (StartingMapBox.Text == "Map08")
            {
                label18.Text = "-warp 08 ";
            }

            if (StartingMapBox.Text == "Map09")
            {
                label18.Text = "-warp 09 ";
            }

            if (StartingMapBox.Text == "Map10")
            {
                label18.Text = "-warp 10 ";
            }

            if (StartingMapBox.Text == "Map11")
            {
                label18.Text = "-warp 11 ";
            }

            if (StartingMapBox.Text == "Map12")
            {
                label18.Text = "-warp 12 ";
            }

            if (StartingMapBox.Text == "Map13")
            {
                label18.Text = "-warp 13 ";
            }

            if (StartingMapBox.Text == "Map14")
            {
                label18.Text = "-warp 14 ";
            }

            if (StartingMapBox.Text == "Map15")
            {
                label18.Text = "-warp 15 ";
            }

            if (StartingMapBox.Text == "Map16")
            {
                label18.Text = "-warp 16 ";
            }

            if (StartingMapBox.Text == "Map17")
            {
                label18.Text = "-warp 17 ";
            }

            if (StartingMapBox.Text == "Map18")
            {
                label18.Text = "-warp 18 ";
            }

            if (StartingMapBox.Text == "Map19")
            {
                label18.Text = "-warp 19 ";
            }

            if (StartingMapBox.Text == "Map20")
            {
                label18.Text = "-warp 20 ";
            }

            if (StartingMapBox.Text == "Map21")
            {
                label18.Text = "-warp 21 ";
            }

            if (StartingMapBox.Text == "Map22")
            {
                label18.Text = "-warp 22 ";
            }

            if (StartingMapBox.Text == "Map23")
            {
                label18.Text = "-warp 23 ";
            }

            if (StartingMapBox.Text == "Map24")
            {
                label18.Text = "-warp 24 ";
            }

            if (StartingMapBox.Text == "Map25")
            {
                label18.Text = "-warp 25 ";
            }

            if (StartingMapBox.Text == "Map26")
            {
                label18.Text = "-warp 26 ";
            }

            if (StartingMapBox.Text == "Map27")
            {
                label18.Text = "-warp 27 ";
            }

            if (StartingMapBox.Text == "Map28")
            {
                label18.Text = "-warp 28 ";
            }

            if (StartingMapBox.Text == "Map29")
            {
                label18.Text = "-warp 29 ";
            }

            if (StartingMapBox.Text == "Map30")
            {
                label18.Text = "-warp 30 ";
            }

            if (StartingMapBox.Text == "Map31")
            {
                label18.Text = "-warp 31 ";
            }

            if (StartingMapBox.Text == "Map32")
            {
                label18.Text = "-warp 32 ";
            }
            if (StartingMapBox.Text == "Map33")
            {
                label18.Text = "-warp 33 ";
            }
            if (StartingMapBox.Text == "Map34")
            {
                label18.Text = "-warp 34 ";
            }
            if (StartingMapBox.Text == "Map35")
            {
                label18.Text = "-warp 35 ";
            }
            if (StartingMapBox.Text == "Map36")
            {
                label18.Text = "-warp 36 ";
            }
            if (StartingMapBox.Text == "Map37")
            {
                label18.Text = "-warp 37 ";
            }
            if (StartingMapBox.Text == "Map38")
            {
                label18.Text = "-warp 38 ";
            }
            if (StartingMapBox.Text == "Map39")
            {
                label18.Text = "-warp 39 ";
            }
            if (StartingMapBox.Text == "Map40")
            {
                label18.Text = "-warp 40 ";
            }


            // Episode names run from E1M1 to E5M9 in full and stop at E6M3. The digit after E
            // becomes the first warp number and the digit after M the second.
            if (StartingMapBox.Text == "E1M1")
            {
                label18.Text = "-warp 1 1 ";
            }

            if (StartingMapBox.Text == "E1M2")
            {
                label18.Text = "-warp 1 2 ";
            }

            if (StartingMapBox.Text == "E1M3")
            {
                label18.Text = " -warp 1 3 ";
            }
            if (StartingMapBox.Text == "E1M4")
            {
                label18.Text = "-warp 1 4 ";
            }

            if (StartingMapBox.Text == "E1M5")
            {
                label18.Text = "-warp 1 5 ";
            }

            if (StartingMapBox.Text == "E1M6")
            {
                label18.Text = "-warp 1 6 ";
            }

            if (StartingMapBox.Text == "E1M7")
            {
                label18.Text = "-warp 1 7 ";
            }

            if (StartingMapBox.Text == "E1M8")
            {
                label18.Text = "-warp 1 8 ";
            }

            if (StartingMapBox.Text == "E1M9")
            {
                label18.Text = "-warp 1 9 ";
            }

            if (StartingMapBox.Text == "E2M1")
            {
                label18.Text = "-warp 2 1 ";
            }

            if (StartingMapBox.Text == "E2M2")
            {
                label18.Text = "-warp 2 2 ";
            }

            if (StartingMapBox.Text == "E2M3")
            {
                label18.Text = "-warp 2 3 ";
            }
            if (StartingMapBox.Text == "E2M4")
            {
                label18.Text = "-warp 2 4 ";
            }

            if (StartingMapBox.Text == "E2M5")
            {
                label18.Text = "-warp 2 5 ";
            }

            if (StartingMapBox.Text == "E2M6")
            {
                label18.Text = "-warp 2 6 ";
            }

            if (StartingMapBox.Text == "E2M7")
            {
                label18.Text = "-warp 2 7 ";
            }

            if (StartingMapBox.Text == "E2M8")
            {
                label18.Text = "-warp 2 8 ";
            }

            if (StartingMapBox.Text == "E2M9")
            {
                label18.Text = "-warp 2 9 ";
            }

            if (StartingMapBox.Text == "E3M1")
            {
                label18.Text = "-warp 3 1 ";
            }
            if (StartingMapBox.Text == "E3M2")
            {
                label18.Text = "-warp 3 2 ";
            }

            if (StartingMapBox.Text == "E3M3")
            {

                label18.Text = "-warp 3 3 ";
            }
            if (StartingMapBox.Text == "E3M4")
            {
                label18.Text = "-warp 3 4 ";
            }

            if (StartingMapBox.Text == "E3M5")
            {
                label18.Text = "-warp 3 5 ";
            }

            if (StartingMapBox.Text == "E3M6")
            {
                label18.Text = "-warp 3 6 ";
            }

            if (StartingMapBox.Text == "E3M7")
            {
                label18.Text = "-warp 3 7 ";
            }

            if (StartingMapBox.Text == "E3M8")
            {
                label18.Text = "-warp 3 8 ";
            }

            if (StartingMapBox.Text == "E3M9")
            {
                label18.Text = "-warp 3 9 ";
            }
            if (StartingMapBox.Text == "E4M1")
            {
                label18.Text = "-warp 4 1 ";
            }

            if (StartingMapBox.Text == "E4M2")
            {
                label18.Text = "-warp 4 2 ";
            }

            if (StartingMapBox.Text == "E4M3")
            {
                label18.Text = "-warp 4 3 ";
            }
            if (StartingMapBox.Text == "E4M4")
            {
                label18.Text = "-warp 4 4 ";
            }

            if (StartingMapBox.Text == "E4M5")
            {
                label18.Text = "-warp 4 5 ";
            }

            if (StartingMapBox.Text == "E4M6")
            {
                label18.Text = "-warp 4 6 ";
            }

            if (StartingMapBox.Text == "E4M7")
            {
                label18.Text = "-warp 4 7 ";
            }

            if (StartingMapBox.Text == "E4M8")
            {
                label18.Text = "-warp 4 8 ";
            }

            if (StartingMapBox.Text == "E4M9")
            {
                label18.Text = "-warp 4 9 ";
            }

            if (StartingMapBox.Text == "E5M1")
            {
                label18.Text = "-warp 5 1 ";
            }

            if (StartingMapBox.Text == "E5M2")
            {
                label18.Text = "-warp 5 2 ";
            }

            if (StartingMapBox.Text == "E5M3")
            {
                label18.Text = "-warp 5 3 ";
            }
            if (StartingMapBox.Text == "E5M4")
            {
                label18.Text = "-warp 5 4 ";
            }

            if (StartingMapBox.Text == "E5M5")
            {
                label18.Text = "-warp 5 5 ";
            }

            if (StartingMapBox.Text == "E5M6")
            {
                label18.Text = "-warp 5 6 ";
            }

            if (StartingMapBox.Text == "E5M7")
            {
                label18.Text = "-warp 5 7 ";
            }

            if (StartingMapBox.Text == "E5M8")
            {
                label18.Text = "-warp 5 8 ";
            }

            if (StartingMapBox.Text == "E5M9")
            {
                label18.Text = "-warp 5 9 ";
            }

            if (StartingMapBox.Text == "E6M1")
            {
                label18.Text = "-warp 6 1 ";
            }

            if (StartingMapBox.Text == "E6M2")
            {
                label18.Text = "-warp 6 2 ";
            }

            if (StartingMapBox.Text == "E6M3")
            {
                label18.Text = "-warp 6 3 ";
            }
        }

        /// <summary>
        /// Toggles the music-off token "-nomusic " in comandparabox. When music and sound effects
        /// are both turned off, the two separate options are folded into the single all-sound-off
        /// option instead.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (bgmoffchex.Checked == true)
            {
                // Both boxes are checked. Each Checked assignment raises that box's CheckedChanged
                // event, so with the handlers in this file attached, unchecking bgmoffchex strips
                // "-nomusic ", unchecking soundeffectoffchex strips "-nosfx ", and checking
                // allsoundoffchex appends "-nosound ". The net result is one "-nosound " token in
                // place of the two.
                if (soundeffectoffchex.Checked == true)
                {
                    bgmoffchex.Checked = false;
                    soundeffectoffchex.Checked = false;
                    allsoundoffchex.Checked = true;
                }
                else
                {
                    // Only music is off. Clearing allsoundoffchex first removes any "-nosound "
                    // through its handler, so the two tokens are not both present. Then "-nomusic
                    // " is appended at the end of whatever text the box already holds.
                    allsoundoffchex.Checked = false;
                    comandparabox.AppendText("-nomusic ");

                }
            }
            else
            {
                // Replace removes every occurrence, so a token appended twice is fully cleared.
                // Matching relies on the exact text, including its trailing space.
                string s = comandparabox.Text;
                string aa = s.Replace("-nomusic ", "");
                comandparabox.Text = aa;
            }
        }

        /// <summary>
        /// Turning all sound off first unchecks the two partial options. Through their handlers
        /// this strips "-nomusic " and "-nosfx ", and then "-nosound " is appended.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (allsoundoffchex.Checked == true)
            {

                soundeffectoffchex.Checked = false;
                bgmoffchex.Checked = false;
                comandparabox.AppendText("-nosound ");
            }
            else
            {
                // Unchecking only removes "-nosound "; it does not turn the music-off or
                // effects-off options back on.
                string s = comandparabox.Text;
                string x = s.Replace("-nosound ", "");
                comandparabox.Text = x;
            }
        }

        /// <summary>
        /// Adds "-respawn " when checked and strips all copies when cleared. The same
        /// append-or-Replace pattern is used by the next two handlers.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (respawnenemychex.Checked == true)
            {
                comandparabox.AppendText("-respawn ");
            }
            else
            {
                string s = comandparabox.Text;
                string x = s.Replace("-respawn ", "");
                comandparabox.Text = x;
            }
        }

        /// <summary>
        /// Appends "-nomonsters " after any text typed into the box, so that text is kept. Clearing
        /// the box removes only this exact token.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (noenemychex.Checked == true)
            {
                comandparabox.AppendText("-nomonsters ");
            }
            else
            {
                string s = comandparabox.Text;
                string x = s.Replace("-nomonsters ", "");
                comandparabox.Text = x;
            }
        }

        /// <summary>
        /// Appends "-noidle " when checked and removes every copy when cleared.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (idleoffchex.Checked == true)
            {
                comandparabox.AppendText("-noidle ");
            }
            else
            {
                string s = comandparabox.Text;
                string x = s.Replace("-noidle ", "");
                comandparabox.Text = x;
            }
        }

        /// <summary>
        /// Mirrors the music handler. Checking effects-off while music-off is already checked
        /// collapses both into allsoundoffchex. Otherwise it clears all-sound-off and appends
        /// "-nosfx ".
        /// </summary>
        private void checkBox5_CheckedChanged_1(object sender, EventArgs e)
        {
            if (soundeffectoffchex.Checked == true)
            {
                if (bgmoffchex.Checked == true)
                {
                    bgmoffchex.Checked = false;
                    soundeffectoffchex.Checked = false;
                    allsoundoffchex.Checked = true;
                }
                else
                {
                    allsoundoffchex.Checked = false;
                    comandparabox.AppendText("-nosfx ");
                }
            }
            else
            {
                string s = comandparabox.Text;
                string aa = s.Replace("-nosfx ", "");
                comandparabox.Text = aa;
            }
        }
        /// <summary>
        /// Reconfigures the network controls for the chosen game type. Each mode is recognised by
        /// either its Japanese or its English caption, so the combo text must match one of these
        /// six literals exactly, or nothing changes. Single player and Join Server clear the coop
        /// weapon and shared-key checks before calling their helper. Host Server leaves them to
        /// hostserverchecboxonoff, which turns coop weapon removal on.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gametypechex.Text == "シングルプレイ")
            {
                coopdeathweapremove.Checked = false;
                sharekeybox.Checked = false;
                //  	  	シングルプレイ用チェックボックスをオンにする
                singleplayerchecboxonoff();
            }

            if (gametypechex.Text == "Singleplayer")
            {
                coopdeathweapremove.Checked = false;
                sharekeybox.Checked = false;
                //  	  	シングルプレイ用チェックボックスをオンにする
                singleplayerchecboxonoff();
            }

            if (gametypechex.Text == "サーバーに参加")
            {
                coopdeathweapremove.Checked = false;
                sharekeybox.Checked = false;
                //サーバーに参加用に有効になるチェックボックス
                joinserverchecboxonoff();
            }
            
            if (gametypechex.Text == "Join Server")
            {
                coopdeathweapremove.Checked = false;
                sharekeybox.Checked = false;
                //サーバーに参加用に有効になるチェックボックス
                joinserverchecboxonoff();
            }

            if (gametypechex.Text == "サーバーをホスト")
            {
                //サーバーをホストするで有効となるチェックボックス
                hostserverchecboxonoff();
            }
            if (gametypechex.Text == "Host Server")
            {
                //サーバーをホストするで有効となるチェックボックス
                hostserverchecboxonoff();
            }
        }
        /// <summary>
        /// Enables only the skill and starting-map boxes and turns every network control off. Check
        /// boxes are also unchecked and the password is emptied, so no server option from an
        /// earlier mode stays in effect while its control is disabled. The IP, port and player
        /// boxes are only disabled; their text is kept.
        /// </summary>
        private void singleplayerchecboxonoff()
        {
            skill_LevelBox.Enabled = true;
            StartingMapBox.Enabled = true;
            ipBox.Enabled = false;
            PortBox.Enabled = false;
            PlayersBox.Enabled = false;
            deathmatchecbox.Enabled = false;
            deathmatchecbox.Checked = false;
            packetserverchex.Enabled = false;
            packetserverchex.Checked = false;
            ZandroServernameBox.Enabled = false;
            zanprivateserverchex.Enabled = false;
            coopdeathweapremove.Enabled = false;
            coopdeathweapremove.Checked = false;
            cooprespawn.Enabled = false;
            cooprespawn.Checked = false;
            server_passbox.Enabled = false;
            server_passbox.Text = "";
        }
        /// <summary>
        /// Enables IP and port and disables map, skill and player count. As in single player, the
        /// coop options and the password are cleared as well as disabled.
        /// </summary>
        private void joinserverchecboxonoff()
        {
            //joinserverでは使う事ができないチェックボックス系統
            ipBox.Enabled = true;
            PortBox.Enabled = true;
            StartingMapBox.Enabled = false;
            skill_LevelBox.Enabled = false;
            PlayersBox.Enabled = false;
            deathmatchecbox.Enabled = false;
            packetserverchex.Enabled = false;
            ZandroServernameBox.Enabled = false;
            zanprivateserverchex.Enabled = false;
            coopdeathweapremove.Enabled = false;
            coopdeathweapremove.Checked = false;
            cooprespawn.Enabled = false;
            cooprespawn.Checked = false;
            server_passbox.Enabled = false;
            server_passbox.Text = "";
        }
        /// <summary>
        /// Enables every control a host sets and checks coop weapon removal by default each time
        /// Host is picked. The two port-specific helpers then adjust the rest, Zandronum first and
        /// ZDoom/GZDoom second. For "GZDoom 4.x", for example, the first helper disables the
        /// Zandronum name, private, password and shared-key controls, and the second enables
        /// packetserverchex.
        /// </summary>
        private void hostserverchecboxonoff()
        {
            ipBox.Enabled = true;
            PortBox.Enabled = true;
            PlayersBox.Enabled = true;
            deathmatchecbox.Enabled = true;
            StartingMapBox.Enabled = true;
            skill_LevelBox.Enabled = true;
            coopdeathweapremove.Enabled = true;
            coopdeathweapremove.Checked = true;
            cooprespawn.Enabled = true;
            ZandronumHostingServerEnabled();
            gzdoomHostingServerEnabled();
        }
        /// <summary>
        /// The server name, private flag, password and shared-key controls are enabled only when
        /// the source-port text is exactly "Zandronum". Any other port disables them, empties the
        /// password and unchecks shared keys, so no Zandronum-only option stays selected.
        /// </summary>
        private void ZandronumHostingServerEnabled()
        {
            if (srcport_vers.Text == "Zandronum")
            {
                //zandronumでに選択時しか使えないチェックボックス
                ZandroServernameBox.Enabled = true;
                zanprivateserverchex.Enabled = true;
                server_passbox.Enabled = true;
                sharekeybox.Enabled = true;
            }
            else
            {
                ZandroServernameBox.Enabled = false;
                zanprivateserverchex.Enabled = false;
                server_passbox.Enabled = false;
                server_passbox.Text = "";
                sharekeybox.Checked = false;
                sharekeybox.Enabled = false;
            }
        }
        /// <summary>
        /// Enables the packet-server option for "ZDoom", "GZDoom 3.x" and "GZDoom 4.x", which have
        /// identical branches. Any other text, including "Zandronum", disables and unchecks it. The
        /// default branch does not touch the Zandronum controls, so the ones enabled by the
        /// previous helper stay enabled.
        /// </summary>
        private void gzdoomHostingServerEnabled()
        {
            switch (srcport_vers.Text)
            {
                case "ZDoom":
                    {
                        //gzdoomの場合に選択可能になるチェックボックス
                        packetserverchex.Enabled = true;
                        ZandroServernameBox.Enabled = false;
                        zanprivateserverchex.Enabled = false;
                        server_passbox.Enabled = false;
                        server_passbox.Text = "";
                        break;
                    }
                case "GZDoom 3.x":
                    {
                        //gzdoomの場合に選択可能になるチェックボックス
                        packetserverchex.Enabled = true;
                        ZandroServernameBox.Enabled = false;
                        zanprivateserverchex.Enabled = false;
                        server_passbox.Enabled = false;
                        server_passbox.Text = "";
                        break;
                    }
                case "GZDoom 4.x":
                    {
                        //gzdoomの場合に選択可能になるチェックボックス
                        packetserverchex.Enabled = true;
                        ZandroServernameBox.Enabled = false;
                        zanprivateserverchex.Enabled = false;
                        server_passbox.Enabled = false;
                        server_passbox.Text = "";
                        break;
                    }
                default:
                    {
                        packetserverchex.Enabled = false;
                        packetserverchex.Checked = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs as the form closes. It removes cv.sfg, the version file written by the update
        /// check, and then saves the rows of configbox to cv.lvg. File.Delete does not throw when
        /// that file is absent, for example when no update check ran this session.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\cv.sfg");
            string temstring = "";
            // Each row becomes one line. In WinForms, SubItems begins with the item's own text,
            // and the cell texts are joined by commas with no quoting. A row with cells "a", "b"
            // and "c" is written as "a,b,c" plus a newline; an empty list writes an empty file.
            foreach (ListViewItem Item in configbox.Items)
            {
                List<string> lst = new List<string>();

                foreach (ListViewItem.ListViewSubItem subItem in Item.SubItems)
                {
                    lst.Add(subItem.Text);
                }

                temstring += string.Join(",", lst.ToArray()) + Environment.NewLine;
            }

            // The file is rewritten in UTF-8 rather than appended, so it holds exactly the rows
            // present at close.
            File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\cv.lvg", temstring, Encoding.UTF8);
        }
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void button7_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Show opens the help window without blocking, so this handler returns at once and the
        /// main form stays usable. Each click creates another window.
        /// </summary>
        private void ヘルプToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            //新しいフォームをインスタンス化
            Help form2 = new Help();
            form2.Show();
        }
        /// <summary>
        /// The update server: DOOM_LAUNCHER_UPDATE_SERVER when it is set, else the official one.
        /// </summary>
        string UpdateServer => Environment.GetEnvironmentVariable("DOOM_LAUNCHER_UPDATE_SERVER") ?? "https://launcher-updates.example";

        /// <summary>
        /// Checks for a newer release. The published version text is downloaded into cv.sfg in the
        /// config folder, read back as Shift_JIS, shown in label33 and compared as one whole string
        /// with label19, the running version. Any difference, including extra whitespace or a
        /// trailing newline, counts as a new version. The message language follows the menu
        /// caption: "File(&amp;F)" selects English, and anything else selects Japanese.
        /// </summary>
        private void 更新確認ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Only WebException is caught. Because updatecheckdownload runs inside this try, a
            // failed updater download also ends up in this catch. File and encoding errors are not
            // handled here.
            try
            {
                //クラスのインスタンスを作成
                using (WebClient wc = new WebClient())
                {
                    // DownloadFile writes over any existing cv.sfg, and the form-closing handler
                    // deletes the file again.
                    wc.DownloadFile(UpdateServer + "/ZDoom-Based-Engine-Launcher/master/Update/version.txt", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\cv.sfg");
                }
                StreamReader sr = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\cv.sfg", Encoding.GetEncoding("Shift_JIS"));
                //ファイルの内容を入力
                string add = sr.ReadToEnd();
                sr.Close();
                //読み込んだデータをラベルに入力
                label33.Text = add;
                // There is no ordering of versions, only equality between the two label texts.
                if (label33.Text == label19.Text)
                {
                    //最新版利用時
                    if(toolStripDropDownButton1.Text == "File(&F)")
                    {
                        System.Windows.Forms.MessageBox.Show("Your version is up to date.\r\n\r\nCurrent version: " + label19.Text + "\r\nLatest Version: " + label33.Text, "Update Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("ご使用中のバージョンは、最新です。\r\n\r\n現在のバージョン: " + label19.Text + "\r\n最新バージョン: " + label33.Text, "更新確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    if (toolStripDropDownButton1.Text == "File(&F)")
                    {
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("A new version has been released. Do you want to update?" + "\r\n " + "\r\nCurrent version:" + label19.Text + "\r\nLatest version:" + label33.Text, "A new version has been released!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        // Yes downloads and starts the updater, then exits; No leaves everything
                        // as it was.
                        if (result == DialogResult.Yes)
                        {
                            updatecheckdownload();
                        }
                        else if (result == DialogResult.No)
                        {

                        }
                    }
                    else
                    {
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("新しいバージョンがリリースされています。更新しますか?" + "\r\n " + "\r\n現在のバージョン:" + label19.Text + "\r\n最新バージョン:" + label33.Text, "新しいバージョンがあります!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            updatecheckdownload();
                        }
                        else if (result == DialogResult.No)
                        {
                        }
                    }
                }
            }
            catch (WebException)
            {
                // Both language variants only show the failure. The OK/Cancel result is never
                // read.
                if(toolStripDropDownButton1.Text == "File(&F)")
                {
                    System.Windows.Forms.MessageBox.Show("Update check failed. Please check that your PC is connected to the Internet and try again. If you are connected to the Internet, there is a possibility that the server has been changed. Please download the latest version manually from the official site. " + "\r\n\r\nError: (Exception: System.Net.WebException) Details: Can not connect to the server.", "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("更新チェックに失敗しました。\r\n使用中のPCがインターネットに接続されているかを確認してからもう一度お試しください。インターネットに接続されている場合は、サーバーが変更になった可能性があります。公式サイトから最新版を手動ダウンロードしてください。" + "\r\n " + "\r\nエラー:(例外:System.Net.WebException）詳細:サーバーに接続できません。", "エラー", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Downloads the updater into the folder named by zdel_location, replacing a file of the
        /// same name, starts it, and then ends this application. Application.Exit runs as soon as
        /// Process.Start returns and does not wait for the updater. A failed download throws before
        /// anything is started.
        /// </summary>
        private void updatecheckdownload()
        {
            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile(UpdateServer + "/ZDBL/Update/Doom_Launcher_Updater.exe", zdel_location.Text + @"\Doom Launcher Updater.exe");
            }
            Process.Start(zdel_location.Text + @"\Doom Launcher Updater.exe");
            Application.Exit();
        }

        /// <summary>
        /// Rescans the PWAD folder, the same as the PWAD reload menu item.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
              PwadGet();
        }
        /// <summary>
        /// Holds the Zandronum private-server flag in label30, the same way label18 holds the warp
        /// argument: "-private " when checked and empty otherwise.
        /// </summary>
        private void checkBox9_CheckedChanged_2(object sender, EventArgs e)
        {
            if (zanprivateserverchex.Checked == true)
            {
                label30.Text = "-private ";

            }
            else
            {
                label30.Text = "";
            }
        }

        /// <summary>
        /// ShowDialog blocks until Form2 closes. Forms shown modally are not disposed when they
        /// close, so Dispose is called explicitly afterwards.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Form2 form = new Form2();
            form.ShowDialog(this);
            form.Dispose();
        }

        /// <summary>
        /// Changing settings needs a restart. After OK, ccdelrestart deletes cc.sfg and restarts;
        /// Cancel leaves the application running unchanged. The English or Japanese prompt is
        /// chosen by the same "File(&amp;F)" caption test used elsewhere.
        /// </summary>
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStripDropDownButton1.Text == "File(&F)")
            {
                System.Windows.Forms.DialogResult saiyoCheck = System.Windows.Forms.MessageBox.Show("To change the settings, you need to restart the application. " + "\r\n" + "Do you want to restart?", "Settings", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (saiyoCheck == System.Windows.Forms.DialogResult.OK)
                {
                    ccdelrestart();
                }
            }
            else
            {
                System.Windows.Forms.DialogResult saiyoCheck = System.Windows.Forms.MessageBox.Show("設定を変更するには、アプリケーションを再起動する必要があります。" + "\r\n" + "再起動しますか?", "設定", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (saiyoCheck == System.Windows.Forms.DialogResult.OK)
                {
                    ccdelrestart();
                }
            }
        }
        /// <summary>
        /// Deletes iwad.sfg from the config folder. File.Delete raises no error if the file is
        /// already gone.
        /// </summary>
        private void iwadconfremove()
        {
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\" + @"iwad.sfg");
        }
        /// <summary>
        /// Same as above for pwad.sfg.
        /// </summary>
        private void pwadconfremove()
        {
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\" + @"pwad.sfg");
        }
        /// <summary>
        /// cc.sfg is removed before Application.Restart, so the new instance starts without it. The
        /// deletion has to come first because Restart closes this instance.
        /// </summary>
        private void ccdelrestart()
        {
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\" + @"cc.sfg");
            Application.Restart();
        }

        /// <summary>
        /// Chooses the action from the menu item's current caption in either language: a Disable
        /// caption writes the noc.sfg flag, and an Activate caption deletes it. The captions are
        /// exact literals, including the access-key marker, so any other wording does nothing.
        /// </summary>
        private void 更新確認を有効化ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (更新確認を有効化ToolStripMenuItem.Text == "Disable Update Check at Startup(&D)")
            {
                startupupdateoff();
            }
            if (更新確認を有効化ToolStripMenuItem.Text == "起動時の更新確認を無効化(&D)")
            {
                startupupdateoff();
            }
            if (更新確認を有効化ToolStripMenuItem.Text == "Activate Update Check at Startup(&A)")
            {
                startupupdatecheckon();
            }
            if (更新確認を有効化ToolStripMenuItem.Text == "起動時の更新確認を有効化(&A)")
            {
                startupupdatecheckon();
            }
        }
        /// <summary>
        /// The existence of noc.sfg is the flag. Its content is always "Yes", written in Shift_JIS
        /// over any earlier file. The menu item is then disabled, so it cannot be toggled again
        /// this session; its caption is not changed here.
        /// </summary>
        private void startupupdateoff()
        {
            StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\" + @"noc.sfg", false, System.Text.Encoding.GetEncoding("shift_jis"));
            sw.Write("Yes");
            //閉じる
            sw.Close();
            更新確認を有効化ToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Removing noc.sfg clears the flag. Like the disable path, it also disables the menu item
        /// for the rest of the session.
        /// </summary>
        private void startupupdatecheckon()
        {
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\" + @"noc.sfg");
            更新確認を有効化ToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// The two reload menu items rescan the PWAD folder and the IWAD folder respectively.
        /// </summary>
        private void リロードToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PwadGet();
        }

        private void リロードToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IwadGet();
        }
        /// <summary>
        /// Refills iwadcombox with file names, not full paths, found directly in the IwadDir
        /// folder: first all .wad, then .pk3, then .pk7, each group in the order GetFiles returns.
        /// Subfolders are not searched. The combo is cleared first so repeated reloads do not
        /// duplicate entries. A missing folder makes GetFiles throw, which leaves the combo empty.
        /// </summary>
        private void IwadGet()
        {
            //データをクリア
            iwadcombox.Items.Clear();
            //フォルダのパスを指定
            string stringFoldpath = IwadDir.Text;
            //指定したフォルダのDirectoryInfoを作る
            DirectoryInfo folderinfo = new DirectoryInfo(stringFoldpath);

            //指定した拡張子を一覧で返す
            var es = folderinfo.GetFiles("*.wad").Select(fileinfo => fileinfo.Name);

            //一覧をコンボボックスのアイテムに指定する
            iwadcombox.Items.AddRange(es.ToArray());
            //フォルダのパスを指定
            string stringFoldpath1 = IwadDir.Text;
            //指定したフォルダのDirectoryInfoを作る
            DirectoryInfo folderinfo1 = new DirectoryInfo(stringFoldpath1);

            //指定した拡張子を一覧で返す
            var es1 = folderinfo1.GetFiles("*.pk3").Select(fileinfo => fileinfo.Name);
            //一覧をコンボボックスのアイテムに指定する
            iwadcombox.Items.AddRange(es1.ToArray());
            //フォルダのパスを指定
            string stringFoldpath2 = IwadDir.Text;
            //指定したフォルダのDirectoryInfoを作る
            DirectoryInfo folderinfo2 = new DirectoryInfo(stringFoldpath2);

            //指定した拡張子を一覧で返す
            var es2 = folderinfo2.GetFiles("*.pk7").Select(fileinfo => fileinfo.Name);
            //一覧をコンボボックスのアイテムに指定する
            iwadcombox.Items.AddRange(es2.ToArray());


        }
        /// <summary>
        /// Rebuilds the PWAD list from the top level of the PwadDir folder. SelectMany flattens one
        /// GetFiles call per pattern, so the results are full paths grouped by pattern in the
        /// listed order: .wad, .pk3, .deh, .pk7, .ipk3.
        /// </summary>
        private void PwadGet()
        {
            string[] files = new string[]
            {
                "*.wad", "*.pk3","*.deh","*.pk7","*.ipk3"
            }
            .SelectMany(x => Directory.GetFiles(PwadDir.Text, x))
            .ToArray();

            // Each full path is wrapped in a Data object, and the new array replaces the previous
            // datas. With no matching files the array is empty and the list shows nothing.
            datas = new Data[files.Length];

            for (int i = 0; i < files.Length; i++)
            {
                datas[i] = new Data(files[i]);
            }

            // DisplayMember is set before DataSource, so the list shows each item's FileName
            // property. Assigning the new array rebinds listBox1 to the fresh scan.
            listBox1.DisplayMember = nameof(Data.FileName);
            listBox1.DataSource = datas;
        }

        /// <summary>
        /// Adds the selected entry to pwadloader. listBox1.Text is the displayed FileName of the
        /// selection, so a string is added rather than the Data object. The same file can be added
        /// more than once, and with nothing selected the index is -1 and nothing is added.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            //リストボックスの選択インデックスを変数に格納
            int index = listBox1.SelectedIndex;

            //選択インデックスが-1以下でない場合
            if (index >= 0)
            {
                //選択項目を読み込みリストに追加する
                pwadloader.Items.Add(listBox1.Text);
                //選択インデックスが項目数と同じ場合は一つ前を選択する
                if (listBox1.Items.Count == index)
                {
                    listBox1.SelectedIndex = index - 1;
                }
            }

        }

        /// <summary>
        /// Removes the selected load-order entry. Remove drops the first item equal to the
        /// selection, which for identical names looks the same as removing the selected row.
        /// </summary>
        private void pwadremoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pwadloader.Items.Remove(pwadloader.SelectedItem);
        }

        /// <summary>
        /// Same removal as the context-menu entry above.
        /// </summary>
        private void pwadremovebutton_Click(object sender, EventArgs e)
        {
            pwadloader.Items.Remove(pwadloader.SelectedItem);
        }

        /// <summary>
        /// Fullscreen uses a port-specific token: "-fullscreen " for Chocolate Doom and
        /// "+fullscreen 1 " for every other port text. Windowed mode is unchecked first so both
        /// modes are not requested together; that assignment raises wmodecheck's own change event.
        /// </summary>
        private void fullwchexbox_CheckedChanged(object sender, EventArgs e)
        {
            if (fullwchexbox.Checked == true)//フルスクリーン起動
            {
                switch (srcport_vers.Text)
                {
                    case "Chocolate Doom":
                        {
                            if (wmodecheck.Checked == true)
                            {
                                wmodecheck.Checked = false; ;
                            }
                            comandparabox.AppendText("-fullscreen ");

                            break;
                        }
                    default:
                        {
                            if (wmodecheck.Checked == true)
                            {
                                wmodecheck.Checked = false; ;
                            }
                            comandparabox.AppendText("+fullscreen 1 ");
                            break;
                        }
                }
            }
            else//フルスクリーン解除
            {
                {
                    // Unchecking strips both token forms regardless of the current port. The
                    // fullscreen flag is therefore cleared even if the port was switched after it
                    // was added.
                    string s = comandparabox.Text;
                    string x = s.Replace("-fullscreen ", "");
                    comandparabox.Text = x;

                    string a = comandparabox.Text;
                    string b = a.Replace("+fullscreen 1 ", "");
                    comandparabox.Text = b;
                }
            }
        }

        /// <summary>
        /// Swaps the skill list when the selected load-order entry is exactly "brutalv20b.pk3":
        /// that name gets an eight-level list, and any other selection gets the standard five. Both
        /// lists start with an empty entry, so index 0 means no skill and the numbered labels sit
        /// at indices 1 and up.
        /// </summary>
        private void pwadloader_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pwadloader.Text == "brutalv20b.pk3")
            {
                // If the eight-level list is already present it is left alone, so the chosen skill
                // survives reselecting the same file.
                if (skill_LevelBox.Items.Contains("1 - Power-Fantasy"))
                {

                }
                else
                {
                    skill_LevelBox.Items.Clear();
                    skill_LevelBox.Items.Add("");
                    skill_LevelBox.Items.Add("1 - Power-Fantasy");
                    skill_LevelBox.Items.Add("2 - I'm too Young to die");
                    skill_LevelBox.Items.Add("3 - Hurt Me Plenty!");
                    skill_LevelBox.Items.Add("4 - Ultra-Violence");
                    skill_LevelBox.Items.Add("5 - I am Super Bad");
                    skill_LevelBox.Items.Add("6 - 12 in a 10 point scale of bad");
                    skill_LevelBox.Items.Add("7 - Black Metal");
                    skill_LevelBox.Items.Add("8 - Realism Mode");
                }
            }
            else
            {
                // This branch clears and rebuilds the list on every call, so any other selection
                // change drops the chosen skill.
                skill_LevelBox.Items.Clear();
                skill_LevelBox.Items.Add("");
                skill_LevelBox.Items.Add("1 - I'm too young to die");
                skill_LevelBox.Items.Add("2 - Hey, Not too rough.");
                skill_LevelBox.Items.Add("3 - Hurt me plenty.");
                skill_LevelBox.Items.Add("4 - Ultra-Violence.");
                skill_LevelBox.Items.Add("5 - Nightmare!");
            }
        }
    }
}
