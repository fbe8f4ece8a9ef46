/*
 * Builds and runs the source port's command line from the form's fields, and keeps the text
 * fragments that feed it up to date. button6_Click gathers the PWAD list into pwadlisted, then
 * passes control to the single-player, join or host builder, chosen by gametypechex. Those
 * builders join the IWAD path, the PWADs and fragments held in labels (label18, label1, label30,
 * netmodelab and others), run searchbox.Text with the result and copy it into last_cmdline.
 * Choosing an IWAD hashes the file, names the game from the digest and rebuilds StartingMapBox
 * through builders that clear and then append in a fixed order. Messages are in English when
 * toolStripDropDownButton1 reads "File(&F)" and in Japanese otherwise.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Resources;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Compression;

namespace Doom_Launcher
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// StartGame: fills pwadlisted with the loader's PWADs in their order, each a quoted full
        /// path, starting and ending with a space (empty with no PWAD), then starts the game
        /// type that gametypechex shows.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Reset first so that PWADs from an earlier launch are not appended again.
            pwadlisted.Text = "";
            foreach (string pwad in pwadloader.Items)
            {
                // Each entry becomes a space plus a quoted full path, so paths with spaces stay
                // one argument. For example, PwadDir "C:\p" with items a.wad and b.wad gives `
                // "C:\p\a.wad" "C:\p\b.wad"`.
                pwadlisted.Text += " \"" + PwadDir.Text + "\\" + pwad + "\"";
            }
            // The trailing space separates the last quoted path from the flag the builders append
            // next. With no PWADs the text stays empty, so no stray space is added.
            if (pwadlisted.Text != "")
            {
                pwadlisted.Text += " ";
            }
            // Both the Japanese and the English captions are matched, so the dispatch works in
            // either UI language. Any other text starts nothing.
            switch (gametypechex.Text)
            {
                case "シングルプレイ":
                case "Singleplayer":
                    singleplayerline();
                    break;
                case "サーバーに参加":
                case "Join Server":
                    multiplayerline();
                    break;
                case "サーバーをホスト":
                case "Host Server":
                    multiplayerhostline();
                    break;
            }
        }

        /// <summary>
        /// Starts a single-player game: the IWAD, the PWADs, then the map, skill and option
        /// fragments, each carrying its own trailing space.
        /// </summary>
        void singleplayerline()
        {
            try
            {
                // With IwadDir "C:\w", iwadcombox "doom.wad", no PWADs and skill 3 chosen, this
                // gives ` -iwad "C:\w\doom.wad" ` + label18.Text + `-skill 3 ` + the extra
                // parameters. label18 and label1 carry their own trailing spaces, so nothing is
                // added between them.
                string line = " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + label18.Text + label1.Text + comandparabox.Text + " " + cmdlineparam.Text;
                Process.Start(searchbox.Text, line);
                // Set only after Process.Start returns, so a failed launch leaves the previous
                // command line shown.
                last_cmdline.Text = searchbox.Text + line;
                // The launcher closes only after a successful start. Any exception skips this line
                // and goes to the catch.
                if (Startsourceporttoclose.Checked)
                    Application.Exit();
            }
            catch
            {
                // Every exception lands here, not only a missing executable, and the user always
                // sees the "source port not found" message.
                Sourceportnotfound();
            }
        }

        void multiplayerline()
        {
            try
            {
                // These four branches build the same "-connect ip:port" line. Only the Steam-KEX
                // edition and the catch-all else differ.
                if (srcport_vers.Text == "Zandronum")
                {
                    Process.Start(searchbox.Text, " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text;
                }

                else if (srcport_vers.Text == "Skulltag")
                {
                    Process.Start(searchbox.Text, " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text;
                }

                else if (srcport_vers.Text == "Chocolate Doom")
                {
                    Process.Start(searchbox.Text, " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text;
                }

                else if (srcport_vers.Text == "Doom 64 (KEX Engine)")
                {
                    Process.Start(searchbox.Text, " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + "-connect " + ipBox.Text + ":" + PortBox.Text + " " + comandparabox.Text + " " + cmdlineparam.Text;
                }

                else if (srcport_vers.Text == "Doom 64 (Steam-KEX)")
                {
                    // This edition only shows a warning and starts nothing, so the launcher
                    // stays open.
                    steam_d64kex_mperror();
                    return;
                }

                else
                {
                    // Other ports use "-join" instead of "-connect" and add netmodelab.Text.
                    string line = " -iwad \"" + IwadDir.Text + "\\" + iwadcombox.Text + "\" " + pwadlisted.Text + " -join " + ipBox.Text + ":" + PortBox.Text + " " + netmodelab.Text + comandparabox.Text + " " + cmdlineparam.Text;
                    Process.Start(searchbox.Text, line);
                    last_cmdline.Text = searchbox.Text + line;
                }

                // Reached by every branch except Steam-KEX, which has already returned.
                if (Startsourceporttoclose.Checked)
                    Application.Exit();

            }
            catch
            {
                Sourceportnotfound();
            }
        }

        /// <summary>
        /// Uses the same language check as Sourceportnotfound: English text when the menu caption
        /// is "File(&amp;F)", Japanese otherwise.
        /// </summary>
        void steam_d64kex_mperror()
        {
            if (toolStripDropDownButton1.Text == "File(&F)") { MessageBox.Show("This version of Doom 64 EX does not support multiplayer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else { MessageBox.Show("このバージョンのDoom 64 EXは、マルチプレイヤーをサポートしていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Hosts a game. The flag that opens the host, the deathmatch fragment and where the IWAD
        /// goes depend on srcport_vers, and the PWAD, map, option and skill fragments follow.
        /// </summary>
        void multiplayerhostline()
		{
			try
			{
                // wadnamesA already closes the IWAD quote and adds a space, so each branch below
                // can open the quote with ` -iwad "` and append pwadlisted straight after.
                string   IwadDirA = IwadDir.Text + "\\", wadnamesA = iwadcombox.Text + "\" ";
                // Only this branch adds a quoted +sv_hostname from ZandroServernameBox. Skulltag
                // builds the same line without it.
                if (srcport_vers.Text == "Zandronum") { Process.Start(searchbox.Text, " -host " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + "+sv_hostname \"" + ZandroServernameBox.Text + "\" " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -host " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + "+sv_hostname \"" + ZandroServernameBox.Text + "\" " + cmdlineparam.Text;
                }
                else if (srcport_vers.Text == "Skulltag")
                {
                    Process.Start(searchbox.Text, " -host " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -host " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + " " + cmdlineparam.Text;
                }
                else if (srcport_vers.Text == "Chocolate Doom")
                {
                    // Same shape as the Skulltag branch, but the host flag is "-server" in place
                    // of "-host".
                    Process.Start(searchbox.Text, " -server " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -server " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + " " + cmdlineparam.Text;
                }
                else if (srcport_vers.Text == "Doom 64 (KEX Engine)")
                {
                    // The IWAD comes first here, and the PWADs follow " -file". pwadlisted begins
                    // with a space, so that gives `-file "path"`. With no PWADs, " -file" is left
                    // with nothing after it.
                    Process.Start(searchbox.Text, " -iwad \"" + IwadDirA + wadnamesA + "-server " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -file" + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + " " + cmdlineparam.Text);
                    last_cmdline.Text = searchbox.Text + " -iwad \"" + IwadDirA + wadnamesA + "-server " + PlayersBox.Text + " -port " + PortBox.Text + " " + deathmatchtxt.Text + " -file" + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + label30.Text + " " + cmdlineparam.Text;
                }
                else if (srcport_vers.Text == "Doom 64 (Steam-KEX)")
                {
                    steam_d64kex_mperror();
                }
                else { Process.Start(searchbox.Text, " -host " + PlayersBox.Text + " -port " + PortBox.Text + " " + DeathmatchZdText.Text + netmodelab.Text + "-iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + " " + cmdlineparam.Text);
                    // The other ports take DeathmatchZdText and netmodelab in place of
                    // deathmatchtxt and label30, and "-iwad" follows netmodelab.Text directly with
                    // no space added.
                    last_cmdline.Text = searchbox.Text + " -host " + PlayersBox.Text + " -port " + PortBox.Text + " " + DeathmatchZdText.Text + netmodelab.Text + "-iwad \"" + IwadDirA + wadnamesA + pwadlisted.Text + label18.Text + comandparabox.Text + label1.Text + " " + cmdlineparam.Text; }

            }
            catch { Sourceportnotfound(); }
		}
		/// <summary>
		/// Starts from the Japanese text and title and replaces both when the UI is English. The
		/// message names comboBox1's port and shows the searched path on a second line.
		/// </summary>
		void Sourceportnotfound()
		{
			string text = "ソースポート" + comboBox1.Text + "は、指定されたフォルダに見つかりませんでした。\r\n" + searchbox.Text, text2 = "エラー";
			if (toolStripDropDownButton1.Text == "File(&F)")
			{
				text = "Source port " + comboBox1.Text + " was not found in the specified folder. \r\n" + searchbox.Text;
				text2 = "Error";
			}
			MessageBox.Show(text, text2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		/// <summary>
		/// Maps a skill caption from either caption set to a "-skill N " fragment in label1, which
		/// the builders splice in without adding a separator. The checks are separate ifs, not
		/// else-ifs, so at most one matches. Text that matches none leaves label1 as it was. Empty
		/// text clears it.
		/// </summary>
		private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (skill_LevelBox.Text == "")
			{
				label1.Text = "";
			}
			// Captions must match exactly, including case and punctuation. For example, "3 - Hurt
			// me plenty." and "3 - Hurt Me Plenty!" are different strings, and both give "-skill 3
			// ".
			if (skill_LevelBox.Text == "1 - I'm too young to die")
			{
				label1.Text = "-skill 1 ";
			}
			if (skill_LevelBox.Text == "2 - Hey, Not too rough.")
			{
				label1.Text = "-skill 2 ";
			}
			if (skill_LevelBox.Text == "3 - Hurt me plenty.")
			{
				label1.Text = "-skill 3 ";
			}
			if (skill_LevelBox.Text == "4 - Ultra-Violence.")
			{
				label1.Text = "-skill 4 ";
			}
			if (skill_LevelBox.Text == "5 - Nightmare!")
			{
				label1.Text = "-skill 5 ";
			}
			if (skill_LevelBox.Text == "1 - Power-Fantasy")
			{
				label1.Text = "-skill 1 ";
			}
			if (skill_LevelBox.Text == "2 - I'm too Young to die")
			{
				label1.Text = "-skill 2 ";
			}
			if (skill_LevelBox.Text == "3 - Hurt Me Plenty!")
			{
				label1.Text = "-skill 3 ";
			}
			if (skill_LevelBox.Text == "4 - Ultra-Violence")
			{
				label1.Text = "-skill 4 ";
			}
			if (skill_LevelBox.Text == "5 - I am Super Bad")
			{
				label1.Text = "-skill 5 ";
			}
			if (skill_LevelBox.Text == "6 - 12 in a 10 point scale of bad")
			{
				label1.Text = "-skill 6 ";
			}
			if (skill_LevelBox.Text == "7 - Black Metal")
			{
				label1.Text = "-skill 7 ";
			}
			if (skill_LevelBox.Text == "8 - Realism Mode")
			{
				label1.Text = "-skill 8 ";
			}
		}
		/// <summary>
		/// Runs when the IWAD selection changes. It resets the class and map state, identifies the
		/// file by its MD5 digest and rebuilds the map list that fits it.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Hexen classes are disabled for every IWAD. Only the Hexen cases below turn the box
			// back on.
			hexen_class_removed();
			// Clears the map fragment that the launch builders splice in, so a map chosen for the
			// previous IWAD is not passed with the new one.
			label18.Text = "";
			StartingMapBox.Items.Clear();
			// Built the same way as the -iwad path in the launch builders, so the file hashed is
			// the file that will be launched.
			string filee = (IwadDir.Text + "\\" + iwadcombox.Text);
			// A missing or locked file gives no hash, and so the unknown game below.
			byte[] checkaa = new byte[0];
			try
			{
				// Opened read-only with FileShare.Read, so other readers of the file are not
				// blocked while it is hashed.
				FileStream fs = new FileStream(filee, FileMode.Open, FileAccess.Read, FileShare.Read);
				MD5CryptoServiceProvider sha = new MD5CryptoServiceProvider();
				// ComputeHash reads the stream to its end and returns the 16-byte digest.
				checkaa = sha.ComputeHash(fs);
				sha.Clear();
				fs.Close();
			}
			catch (IOException)
			{
			}
			// Each byte becomes two lowercase hex digits, giving a 32-character string to match
			// the case labels. An empty digest gives an empty string, which falls to default.
			StringBuilder se = new StringBuilder();
			foreach (byte aa in checkaa)
			{
				se.Append(aa.ToString("x2"));
			}
			// The digest is shown to the user and is also the key for the switch below.
			hashresult.Text = (se.ToString());
			// A known digest sets the game name and picks a map-list builder. Many distinct
			// digests share a builder. Only the Hexen cases also enable the class box.
			switch (hashresult.Text)
			{
				case "f0cefca49926d00903cf57551d901abe":
					gamename.Text = ("Shereware Doom 1.9");
					sharewaredoomwarp();
					break;
				case "1cd63c5ddff1bf8ce844237f580e9cf3":
					gamename.Text = (" Registered Doom 1.9");
					doomregwarp();
					break;
				case "c4fe9fd920207691a9f493668e0a2083":
					gamename.Text = ("Ultimate Doom");
					udoomwarp();
					break;
                //Doom BFG Edition
                case "fb35c4a5a9fd49ec29ab6e900572c524":
                    gamename.Text = ("Doom BFG Edition");
                    udoomwarp();
                    break;
                case "232a79f7121b22d7401905ee0ee1e487":
                    gamename.Text = ("Ultimate Doom\r\nDoom Classic Unity Port 1.0");
                    udoomwarp();
                    break;
                case "21b200688d0fa7c1b6f63703d2bdd455":
                    gamename.Text = ("Ultimate Doom\r\nDoom Classic Unity Port 1.1");
                    udoomwarp();
                    break;
                case "8517c4e8f0eef90b82852667d345eb86":
                    gamename.Text = ("Ultimate Doom\r\nDoom Classic Unity Port\r\n   unknown version");
                    udoomwarp();
                    break;

                case "25e1459ca71d321525f84628f45ca8cd":
					gamename.Text = ("DoomⅡ: Hell on Earth");
					doom2warp();
					break;
				//Doom 2: BFG Edition 
				case "c3bea40570c23e511a7ed3ebcd9865f7":
					gamename.Text = ("DoomⅡ: BFG Edition");
					doom2warp();
					break;
				case "3cb02349b3df649c86290907eed64e7b":
					gamename.Text = ("DoomⅡ: Hell on Earth 1.8\r\nFrench version");
					doom2warp();
					break;
                case "e7395bd5e838d58627bd028871efbc14":
                    gamename.Text = ("DoomⅡ: Hell on Earth\r\nDoom Classic Unity Port 1.0");
                    doom2warp();
                    break;

                case "7895d10c281305c45a7e5f01b3f7b1d8":
                    gamename.Text = ("DoomⅡ: Hell on Earth\r\nDoom Classic Unity Port 1.1");
                    doom2warp();
                    break;

                case "8ab6d0527a29efdc1ef200e5687b5cae":
                    gamename.Text = ("DoomⅡ: Hell on Earth\r\nDoom Classic Unity Port\r\n   unknown version");
                    doom2warp();
                    break;

                case "97573aaf26957099ed45e61d81a0a1a3":
					gamename.Text = ("DoomⅡ: Hell on Earth\r\nBethesda.net Version");
					doom2warp();
					break;
				case "4e158d9953c79ccf97bd0663244cc6b6":
					gamename.Text = ("TNT: Evilution");
					doom2warp();
					break;
				case "1d39e405bf6ee3df69a8d2646c8d5c49":
					gamename.Text = ("TNT: Evilution - id Anthology");
					doom2warp();
					break;
                case "a6685de59ddf2c07f45deeec95296d98":
                    gamename.Text = ("TNT: Evilution\r\nDoom Classic Unity Port - 1.0");
                    doom2warp();
                    break;
                case "f5528f6fd55cf9629141d79eda169630":
                    gamename.Text = ("TNT: Evilution\r\nDoom Classic Unity Port\r\n    unknown version");
                    doom2warp();
                    break;
                case "75c8cf89566741fa9d22447604053bd7":
					gamename.Text = ("The Plutonia Experiment");
					doom2warp();
					break;
				case "3493be7e1e2588bc9c8b31eab2587a04":
					gamename.Text = ("The Plutonia Experiment\r\nid Anthology");
					doom2warp();
					break;
                case "0b381ff7bae93bde6496f9547463619d":
                    gamename.Text = ("The Plutonia Experiment\r\nDoom Classic Unity Port - 1.0");
                    doom2warp();
                    break;

                case "ae76c20366ff685d3bb9fab11b148b84":
                    gamename.Text = ("The Plutonia Experiment\r\nDoom Classic Unity Port\r\n    unknown version");
                    doom2warp();
                    break;

                case "ae779722390ec32fa37b0d361f7d82f8":
					gamename.Text = ("Shereware Heretic 1.2");
					sharewaredoomwarp();
					break;
				case "1e4cb4ef075ad344dd63971637307e04":
					gamename.Text = ("Registered Heretic 1.2");
					doomregwarp();
					break;
				case "66d686b1ed6d35ff103f15dbd30e0341":
					gamename.Text = ("Heretic:\r\nShadow of the Serpent Riders");
					heretic13warp();
					break;
				// The Hexen cases call enabled_classbox after the map list is built, which undoes
				// hexen_class_removed from the start of this handler.
				case "876a5a44c7b68f04b3bb9bc7a5bd69d6":
					gamename.Text = ("Hexen Demo 1.0");
					hexendemowarp();
					enabled_classbox();
					break;
				case "abb033caf81e26f12a2103e1fa25453f":
					gamename.Text = ("Hexen: Beyond Heretic");
					hexenwarp();
					enabled_classbox();
					break;
				case "b68140a796f6fd7f3a5d3226a32b93be":
					gamename.Text = ("Hexen: Beyond Heretic\r\nMac Version");
					hexenwarp();
					enabled_classbox();
					break;
				case "78d5898e99e220e4de64edaa0e479593":
					gamename.Text = ("Hexen:\r\nDeathkings of the Dark Citadel\r\n1.1");
					doom2warp();
					enabled_classbox();
					break;
				case "1077432e2690d390c256ac908b5f4efa":
					gamename.Text = ("Hexen:\r\nDeathkings of the Dark Citadel\r\n1.0");
					doom2warp();
					enabled_classbox();
					break;
				case "bb545b9c4eca0ff92c14d466b3294023":
					gamename.Text = ("Strife: Quest for the Sigil\r\nDemo 1.1");
					strifedemowarp();
					break;
				case "2fed2031a5b03892106e0f117f17901f":
					gamename.Text = ("Strife: Quest for the Sigil\r\n1.2-1.31");
					strifewarp();
					break;
				// No map builder is called for this and the next case, so StartingMapBox stays as
				// cleared above: empty, and enabled or disabled as it was before.
				case "22b6938fe767e5cc57d1fe13080cd522":
					gamename.Text = ("Duke Nukem 3D: Atomic Edition");
					break;
				case "9d200b5fb4ace8797e7f8638c4f96af2":
					gamename.Text = ("Shadow Warrior");
					break;
				// An unknown digest, an unreadable file included, gets a name only. The map list
				// stays empty.
				default:
					if (toolStripDropDownButton1.Text == "File(&F)") { gamename.Text = ("Unknown Game."); }
					else { gamename.Text = ("不明なゲームです。"); }
					break;
			}
		}
		/// <summary>
		/// Empties the class list and disables the box. Callers enable it again through
		/// enabled_classbox.
		/// </summary>
		void hexen_class_removed()
		{
			player_classbox.Items.Clear();
			player_classbox.Text = "";
			player_classbox.Enabled = false;
		}
		/// <summary>
		/// Clears the list first, so this is a base builder: a blank entry (no map chosen) followed
		/// by Map01–Map04, 5 items. It does not change Enabled.
		/// </summary>
		void hexendemowarp()
		{
			StartingMapBox.Items.Clear();
			StartingMapBox.Items.Add("");
			StartingMapBox.Items.Add("Map01");
			StartingMapBox.Items.Add("Map02");
			StartingMapBox.Items.Add("Map03");
			StartingMapBox.Items.Add("Map04");
		}
		/// <summary>
		/// Full Hexen list: doom2warp gives "" and Map01–Map32, strifemap adds Map33–Map34, and
		/// this adds Map35–Map40, 41 items in all.
		/// </summary>
		void hexenwarp()
		{
			doom2warp();
			strifemap();
			StartingMapBox.Items.Add("Map35");
			StartingMapBox.Items.Add("Map36");
			StartingMapBox.Items.Add("Map37");
			StartingMapBox.Items.Add("Map38");
			StartingMapBox.Items.Add("Map39");
			StartingMapBox.Items.Add("Map40");
		}
		/// <summary>
		/// Extends the four-episode list with E5M1–E5M9 and E6M1–E6M3, 49 items in all.
		/// </summary>
		void heretic13warp()
		{
			udoomwarp();
			StartingMapBox.Items.Add("E5M1");
			StartingMapBox.Items.Add("E5M2");
			StartingMapBox.Items.Add("E5M3");
			StartingMapBox.Items.Add("E5M4");
			StartingMapBox.Items.Add("E5M5");
			StartingMapBox.Items.Add("E5M6");
			StartingMapBox.Items.Add("E5M7");
			StartingMapBox.Items.Add("E5M8");
			StartingMapBox.Items.Add("E5M9");
			StartingMapBox.Items.Add("E6M1");
			StartingMapBox.Items.Add("E6M2");
			StartingMapBox.Items.Add("E6M3");
		}
		/// <summary>
		/// The Clear and the blank entry here are redone by the builders called next. The result is
		/// "", E1–E3 from doomregwarp, then E4M1–E4M9: 37 items.
		/// </summary>
		void udoomwarp()
		{
			StartingMapBox.Items.Clear();
			StartingMapBox.Items.Add("");
			// sharewaredoomwarp clears again, so the order of calls matters. Any item added before
			// this call is lost.
			sharewaredoomwarp();
			doomregwarp();
			StartingMapBox.Items.Add("E4M1");
			StartingMapBox.Items.Add("E4M2");
			StartingMapBox.Items.Add("E4M3");
			StartingMapBox.Items.Add("E4M4");
			StartingMapBox.Items.Add("E4M5");
			StartingMapBox.Items.Add("E4M6");
			StartingMapBox.Items.Add("E4M7");
			StartingMapBox.Items.Add("E4M8");
			StartingMapBox.Items.Add("E4M9");
		}
		/// <summary>
		/// Adds E2M1–E3M9 after the shareware list, giving "" plus 27 maps, 28 items.
		/// </summary>
		void doomregwarp()
		{
			StartingMapBox.Items.Clear();
			StartingMapBox.Items.Add("");
			// This call clears the list and re-adds the blank entry and E1M1–E1M9, so E2 and E3
			// must be appended after it.
			sharewaredoomwarp();
			StartingMapBox.Items.Add("E2M1");
			StartingMapBox.Items.Add("E2M2");
			StartingMapBox.Items.Add("E2M3");
			StartingMapBox.Items.Add("E2M4");
			StartingMapBox.Items.Add("E2M5");
			StartingMapBox.Items.Add("E2M6");
			StartingMapBox.Items.Add("E2M7");
			StartingMapBox.Items.Add("E2M8");
			StartingMapBox.Items.Add("E2M9");
			StartingMapBox.Items.Add("E3M1");
			StartingMapBox.Items.Add("E3M2");
			StartingMapBox.Items.Add("E3M3");
			StartingMapBox.Items.Add("E3M4");
			StartingMapBox.Items.Add("E3M5");
			StartingMapBox.Items.Add("E3M6");
			StartingMapBox.Items.Add("E3M7");
			StartingMapBox.Items.Add("E3M8");
			StartingMapBox.Items.Add("E3M9");
		}
		/// <summary>
		/// Builds "" and Map01–Map32, 33 items, then enables the box. The builders that extend it
		/// call it first and append after.
		/// </summary>
		void doom2warp()
		{
			// Supplies the Clear, the blank entry and Map01–Map04. Nothing added before this call
			// survives.
			hexendemowarp();
			StartingMapBox.Items.Add("Map05");
			StartingMapBox.Items.Add("Map06");
			StartingMapBox.Items.Add("Map07");
			StartingMapBox.Items.Add("Map08");
			StartingMapBox.Items.Add("Map09");
			StartingMapBox.Items.Add("Map10");
			StartingMapBox.Items.Add("Map11");
			StartingMapBox.Items.Add("Map12");
			StartingMapBox.Items.Add("Map13");
			StartingMapBox.Items.Add("Map14");
			StartingMapBox.Items.Add("Map15");
			StartingMapBox.Items.Add("Map16");
			StartingMapBox.Items.Add("Map17");
			StartingMapBox.Items.Add("Map18");
			StartingMapBox.Items.Add("Map19");
			StartingMapBox.Items.Add("Map20");
			StartingMapBox.Items.Add("Map21");
			StartingMapBox.Items.Add("Map22");
			StartingMapBox.Items.Add("Map23");
			StartingMapBox.Items.Add("Map24");
			StartingMapBox.Items.Add("Map25");
			StartingMapBox.Items.Add("Map26");
			StartingMapBox.Items.Add("Map27");
			StartingMapBox.Items.Add("Map28");
			StartingMapBox.Items.Add("Map29");
			StartingMapBox.Items.Add("Map30");
			StartingMapBox.Items.Add("Map31");
			// Map32 is appended last, so this list ends at Map32 before any Strife or Hexen
			// additions.
			d232warp();
			StartingMapBox.Enabled = true;
		}
		/// <summary>
		/// Appends only Map32 and does not clear, so it extends whatever list is already present.
		/// </summary>
		void d232warp()
				{
					StartingMapBox.Items.Add("Map32");
				}
		/// <summary>
		/// The base of the episode-style lists: it clears the list, adds a blank entry and
		/// E1M1–E1M9 (10 items) and enables the box.
		/// </summary>
		void sharewaredoomwarp()
		{
			StartingMapBox.Items.Clear();
			StartingMapBox.Items.Add("");
			StartingMapBox.Items.Add("E1M1");
			StartingMapBox.Items.Add("E1M2");
			StartingMapBox.Items.Add("E1M3");
			StartingMapBox.Items.Add("E1M4");
			StartingMapBox.Items.Add("E1M5");
			StartingMapBox.Items.Add("E1M6");
			StartingMapBox.Items.Add("E1M7");
			StartingMapBox.Items.Add("E1M8");
			StartingMapBox.Items.Add("E1M9");
			StartingMapBox.Enabled = true;
		}
		/// <summary>
		/// Does not clear or add a blank entry. Reached only after the IWAD handler has cleared the
		/// list, it leaves exactly Map32–Map34.
		/// </summary>
		void strifedemowarp()
		{
			StartingMapBox.Items.Add("Map32");
			StartingMapBox.Items.Add("Map33");
			StartingMapBox.Items.Add("Map34");
			StartingMapBox.Enabled = true;
		}
		/// <summary>
		/// Appends Map33 and Map34 to an existing list without clearing. It is used by both
		/// strifewarp and hexenwarp.
		/// </summary>
		void strifemap()
		{
			StartingMapBox.Items.Add("Map33");
			StartingMapBox.Items.Add("Map34");
		}
		/// <summary>
		/// doom2warp followed by strifemap gives "" and Map01–Map34, 35 items.
		/// </summary>
		void strifewarp()
		{
			doom2warp();
			strifemap();
			StartingMapBox.Enabled = true;
		}
	}
}
