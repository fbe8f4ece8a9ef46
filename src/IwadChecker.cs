/*
 * Identifies a game data file from a digest of its bytes and, when the file is an older known
 * release, offers to download and apply a binary patch that produces the current release. The user
 * picks a file with button1_Click, and button2_Click hashes it and matches the digest against a
 * table of known digests. It then fills the name, version and detail boxes and, for patchable
 * releases, stores the patch address and output file name in hidden labels before calling
 * doomupdate. doomupdate asks for confirmation, downloads the patch, a license and the patcher
 * into a folder under the roaming application data, runs the patcher and reports its exit status.
 * IwadChecker_Load sets the interface language once, and every message-producing method reads it
 * back from groupBox1's caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Diagnostics;

namespace Doom_Launcher
{
    /// <summary>
    /// A single window that keeps its working state in its own controls: hidden labels carry values
    /// from the hash check to the patch step, so the two run in that order on the UI thread.
    /// </summary>
    public class IwadChecker : Form
    {
        /// <summary>
        /// Its caption also serves as the language flag. It is "Result" only after IwadChecker_Load
        /// found the language file, and every message branch tests for that exact string.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Full path of the chosen file. The designer makes it read-only, so only the dialog in
        /// button1_Click fills it, and an empty value blocks the check.
        /// </summary>
        private System.Windows.Forms.TextBox IwadDir;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Holds the lowercase hex digest of the last checked file; the switch in button2_Click
        /// reads the digest back from this label's text.
        /// </summary>
        private System.Windows.Forms.Label hashresult;
        /// <summary>
        /// Hidden; a patchable case in button2_Click sets it, and doomupdate reads it as the
        /// address to download the patch from.
        /// </summary>
        private System.Windows.Forms.Label patchurl;
        /// <summary>
        /// Hidden; doomupdate stores the folder of the chosen file here and builds the patcher's
        /// output path from it.
        /// </summary>
        private System.Windows.Forms.Label iwadlocate;
        /// <summary>
        /// Hidden label whose text is a single double-quote character; doomupdate wraps each
        /// patcher argument in it, so a path containing spaces stays one argument.
        /// </summary>
        private System.Windows.Forms.Label mark;
        /// <summary>
        /// Hidden; the file name given to the patched output, set next to patchurl in each
        /// patchable case.
        /// </summary>
        private System.Windows.Forms.Label iwadname;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox gamename;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox Infomation;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox Version;
        private System.Windows.Forms.Label progressinfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        /// <summary>
        /// Hidden; its text is used only as the question in doomupdate's Yes/No prompt, so the
        /// language switch in IwadChecker_Load also switches that prompt.
        /// </summary>
        private System.Windows.Forms.Label Uptating;
        /// <summary>
        /// Designer component container, released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls with their default captions; the language switch happens later,
        /// in the Load handler.
        /// </summary>
        public IwadChecker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick any file, since the dialog has no filter; cancelling leaves the
        /// previous path in IwadDir unchanged. A file whose digest is not listed falls to the
        /// unknown case in button2_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            if (f.ShowDialog() == DialogResult.OK)
            {
                IwadDir.Text = f.FileName;
            }
        }

        /// <summary>
        /// Runs the whole check for the file in IwadDir and, for a patchable match, hands over to
        /// doomupdate before returning.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Clears the earlier results so a new check never shows a name, version, detail or
            // patch address left from the previous file; hashresult is overwritten further down
            // instead.
            Version.Text = "";
            gamename.Text = "";
            Infomation.Text = "";
            patchurl.Text = "";
            iwadlocate.Text = "";

            // An empty path stops here with a warning in the current language, and nothing is
            // hashed.
            if (IwadDir.Text == "")
            {
                if (groupBox1.Text == "Result")
                {
                    System.Windows.Forms.MessageBox.Show("Please select Iwad.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Iwadを選んでください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
                // The file is opened read-only with read sharing, so another program that has it
                // open for reading does not block the hash. A missing or locked file throws here,
                // and this method does not catch it.
                string file = IwadDir.Text;
                System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                // ComputeHash reads the stream to its end, so the digest covers the whole file
                // whatever its size.
                byte[] bs = md5.ComputeHash(fs);
                md5.Clear();
                fs.Close();

                // Each of the 16 digest bytes becomes two lowercase hex digits through "x2",
                // giving the 32-character form that the case labels use; for example, a byte of 10
                // becomes "0a", not "a".
                System.Text.StringBuilder sb = new System.Text.StringBuilder(32);
                foreach (byte b in bs)
                {
                    sb.Append(b.ToString("x2"));
                }
                hashresult.Text = sb.ToString();
                
                

                // Matches the digest against known releases. Current releases call latestversion.
                // Patchable ones write a detail message, then set patchurl and iwadname, and only
                // then call doomupdate. A few call doomuniport to ask for a fresh download
                // instead. The detail text is written first, so it is already in place when the
                // update prompt appears.
                switch (hashresult.Text)
                {
                    case "f0cefca49926d00903cf57551d901abe":
                        gamename.Text = "Shereware Doom";
                        Version.Text = "Shareware 1.9";
                        latestversion();
                        
                        break;
                    // Patchable pattern: patchurl and iwadname must be set before doomupdate,
                    // because it reads them straight from these labels. Calling it earlier would
                    // download from the cleared address and name the output after the previous
                    // match.
                    case "981b03e6d1dc033301aa3095acc437ce":
                        gamename.Text = "Registered Doom";
                        Version.Text = "1.1";
                        upgradetoultimatedoom();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/regdoom_to_ultimate_doom/doom1.1_to_udoom.zdblp";
                        iwadname.Text = "doom.wad";
                        doomupdate();
                        break;
                    case "792fd1fea023d61210857089a7c1e351":
                        gamename.Text = "Registered Doom";
                        Version.Text = "1.2";
                        upgradetoultimatedoom();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/regdoom_to_ultimate_doom/doom1.2_to_udoom.zdblp";
                        iwadname.Text = "doom.wad";
                        doomupdate();
                        break;
                    case "54978d12de87f162b9bcc011676cb3c0":
                        gamename.Text = "Registered Doom";
                        Version.Text = "1.666";
                        upgradetoultimatedoom();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/regdoom_to_ultimate_doom/doom1.666_to_udoom.zdblp";
                        iwadname.Text = "doom.wad";
                        doomupdate();
                        break;
                    case "11e1cd216801ea2657723abc86ecb01f":
                        gamename.Text = "Registered Doom";
                        Version.Text = "1.8";
                        upgradetoultimatedoom();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/regdoom_to_ultimate_doom/doom1.8_to_udoom.zdblp";
                        iwadname.Text = "doom.wad";
                        doomupdate();
                        break;
                    case "1cd63c5ddff1bf8ce844237f580e9cf3":
                        gamename.Text = "Registered Doom";
                        Version.Text = "1.9";
                        upgradetoultimatedoom();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/regdoom_to_ultimate_doom/regdoom1.9_to_udoom.zdblp";
                        iwadname.Text = "doom.wad";
                        doomupdate();
                        break;
                    case "c4fe9fd920207691a9f493668e0a2083":
                        gamename.Text = "Ultimate Doom";
                        Version.Text = "1.9ud";
                        latestversion();
                        break;
                    case "fb35c4a5a9fd49ec29ab6e900572c524":
                        
                        gamename.Text = "Doom BFG Edition";
                        Version.Text = "1.9ud - BFG Edition";
                        latestversion();
                        break;
                    case "232a79f7121b22d7401905ee0ee1e487":
                        
                        gamename.Text = "Ultimate Doom";
                        Version.Text = "1.9ud - Doom Classic Unity Port 1.0";

                        // The detail text here advises downloading the file again, and no patch
                        // step follows.
                        doomuniport();
                        break;
                    case "21b200688d0fa7c1b6f63703d2bdd455":
                        
                        gamename.Text = "Ultimate Doom";
                        Version.Text = "1.9ud - Doom Classic Unity Port 1.1";
                        doomuniport();
                        break;
                    case "8517c4e8f0eef90b82852667d345eb86":
                        
                        gamename.Text = "Ultimate Doom";
                        Version.Text = "1.9ud - Doom Classic Unity Port - unknown version";
                        latestversion();
                        break;
                    case "d9153ced9fd5b898b36cc5844e35b520":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.666g";
                        doom2update();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/doom2_update/d2_1.666g_to_d2_1.9.zdblp";
                        iwadname.Text = "doom2.wad";
                        doomupdate();
                        break;
                    case "30e3c2d0350b67bfbf47271970b74b2f":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.666";
                        doom2update();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/doom2_update/d2_1.666_to_d2_1.9.zdblp";
                        iwadname.Text = "doom2.wad";
                        doomupdate();
                        break;
                    case "ea74a47a791fdef2e9f2ea8b8a9da13b":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.7";
                        doom2update();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/doom2_update/d2_1.7_to_d2_1.9.zdblp";
                        iwadname.Text = "doom2.wad";
                        doomupdate();
                        break;
                    case "d7a07e5d3f4625074312bc299d7ed33f":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.7a";
                        doom2update();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/doom2_update/d2_1.7a_to_d2_1.9.zdblp";
                        iwadname.Text = "doom2.wad";
                        doomupdate();
                        break;
                    case "c236745bb01d89bbb866c8fed81b6f8c":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.8";
                        doom2update();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/doom2_update/d2_1.8_to_d2_1.9.zdblp";
                        iwadname.Text = "doom2.wad";
                        doomupdate();
                        break;
                    case "25e1459ca71d321525f84628f45ca8cd":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.9";
                        latestversion();
                        break;
                    case "c3bea40570c23e511a7ed3ebcd9865f7":
                        gamename.Text = "DoomⅡ: BFG Edition";
                        Version.Text = "BFG Edition";
                        latestversion();
                        break;
                    case "3cb02349b3df649c86290907eed64e7b":
                        // This case writes its own detail message instead of using a helper, then
                        // follows the same patchable order.
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "French Version - 1.8";
                        if (groupBox1.Text == "Result")
                        {
                            Infomation.Text = "French version is up to date, but you can update to English version 1.9.";
                        }
                        else
                        {
                            Infomation.Text = "フランス語版は最新ですが、英語版の1.9へ更新できます。";
                        }
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/doom2_update/fdoom2_1.8_to_d2_1.9.zdblp";
                        iwadname.Text = "doom2.wad";
                        doomupdate();
                        break;
                    case "e7395bd5e838d58627bd028871efbc14":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.9 - Doom Classic Unity Port 1.0";
                        doomuniport();
                        break;
                    case "7895d10c281305c45a7e5f01b3f7b1d8":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.9 - Doom Classic Unity Port 1.1";
                        doomuniport();
                        break;
                    case "8ab6d0527a29efdc1ef200e5687b5cae":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.9 - Doom Classic Unity Port - unknown version";
                        latestversion();
                        break;
                    case "97573aaf26957099ed45e61d81a0a1a3":
                        gamename.Text = "DoomⅡ: Hell on Earth";
                        Version.Text = "1.9 - Bethesda.net Re-Release";
                        latestversion();
                        break;
                    case "4e158d9953c79ccf97bd0663244cc6b6":
                        gamename.Text = "TNT: Evilution";
                        Version.Text = "1.9";
                        latestversion();
                        break;
                    case "1d39e405bf6ee3df69a8d2646c8d5c49":
                        gamename.Text = "TNT: Evilution - id Anthology";
                        Version.Text = "id Anthology - 1.9";
                        latestversion();
                        break;
                    case "a6685de59ddf2c07f45deeec95296d98":
                        gamename.Text = "TNT: Evilution";
                        Version.Text = "Doom Classic Unity Port - 1.0";
                        doomuniport();
                        break;
                    case "f5528f6fd55cf9629141d79eda169630":
                        gamename.Text = "TNT: Evilution";
                        Version.Text = "Doom Classic Unity Port - unknown version";
                        latestversion();
                        break;
                    case "75c8cf89566741fa9d22447604053bd7":
                        gamename.Text = "The Plutonia Experiment";
                        Version.Text = "1.9";
                        latestversion();
                        break;
                    case "3493be7e1e2588bc9c8b31eab2587a04":
                        gamename.Text = "The Plutonia Experiment - id Anthology";
                        Version.Text = "id Anthology - 1.9";
                        latestversion();
                        break;
                    case "0b381ff7bae93bde6496f9547463619d":
                        gamename.Text = "The Plutonia Experiment";
                        Version.Text = "Doom Classic Unity Port - 1.0";
                        doomuniport();
                        break;
                    case "ae76c20366ff685d3bb9fab11b148b84":
                        gamename.Text = "The Plutonia Experiment";
                        Version.Text = "Doom Classic Unity Port - unknown version";
                        latestversion();
                        break;
                    case "ae779722390ec32fa37b0d361f7d82f8":
                        gamename.Text = "Shereware Heretic";
                        Version.Text = "1.2";
                        latestversion();
                        break;
                    case "3117e399cdb4298eaa3941625f4b2923":
                        gamename.Text = "Registered Heretic";
                        Version.Text = "1.0";
                        if (groupBox1.Text == "Result")
                        {
                            Infomation.Text = "You can upgrade to Heretic: Shadow of the Serpent Riders 1.3.";
                        }
                        else
                        {
                            Infomation.Text = "Heretic: Shadow of the Serpent Riders 1.3へアップグレードできます。";
                        }
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/heretic_upgrade/h1.0_to_h1.3_upgrade.zdblp";
                        iwadname.Text = "heretic.wad";
                        doomupdate();
                        break;
                    case "1e4cb4ef075ad344dd63971637307e04":
                        gamename.Text = "Registered Heretic";
                        Version.Text = "1.2";
                        if (groupBox1.Text == "Result")
                        {
                            Infomation.Text = "You can upgrade to Heretic: Shadow of the Serpent Riders 1.3.";
                        }
                        else
                        {
                            Infomation.Text = "Heretic: Shadow of the Serpent Riders 1.3へアップグレードできます。";
                        }
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/heretic_upgrade/h1.2_to_h1.3_upgrade.zdblp";
                        iwadname.Text = "heretic.wad";
                        doomupdate();
                        break;
                    case "66d686b1ed6d35ff103f15dbd30e0341":
                        gamename.Text = "Heretic: Shadow of the Serpent Riders";
                        Version.Text = "1.3";
                        latestversion();
                        break;
                    case "876a5a44c7b68f04b3bb9bc7a5bd69d6":
                        gamename.Text = "Hexen Demo";
                        Version.Text = "Demo 1.0";
                        latestversion();
                        break;
                    // Uses hexhddupdate for the detail text; the case with the hexdd.wad output
                    // name shares the same helper.
                    case "b2543a03521365261d0a0f74d5dd90f0":
                        gamename.Text = "Hexen: Beyond Heretic";
                        Version.Text = "1.0";
                        hexhddupdate();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/hex1.0_to_hex1.1.zdblp";
                        iwadname.Text = "hexen.wad";
                        doomupdate();
                        break;
                    case "abb033caf81e26f12a2103e1fa25453f":
                        gamename.Text = "Hexen: Beyond Heretic";
                        Version.Text = "1.1";
                        latestversion();
                        break;
                    case "b68140a796f6fd7f3a5d3226a32b93be":
                        gamename.Text = "Hexen: Beyond Heretic Mac Version";
                        Version.Text = "Mac Version";
                        latestversion();
                        break;
                    case "78d5898e99e220e4de64edaa0e479593":
                        gamename.Text = "Hexen: Deathkings of the Dark Citadel";
                        Version.Text = "1.1";
                        latestversion();
                        break;
                    case "1077432e2690d390c256ac908b5f4efa":
                        gamename.Text = "Hexen: Deathkings of the Dark Citadel";
                        Version.Text = "1.0";
                        hexhddupdate();
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/hdd1.0_to_hdd1.1.zdblp";
                        iwadname.Text = "hexdd.wad";
                        doomupdate();
                        break;
                    case "bb545b9c4eca0ff92c14d466b3294023":
                        gamename.Text = "Strife: Quest for the Sigil";
                        Version.Text = "Demo 1.1";
                        latestversion();
                        break;
                    // Another case with its own detail message; the patched output is written as
                    // strife1.wad next to the chosen file.
                    case "8f2d3a6a289f5d2f2f9c1eec02b47299":
                        gamename.Text = "Strife: Quest for the Sigil";
                        Version.Text = "1.1";
                        if (groupBox1.Text == "Result")
                        {
                            Infomation.Text = "You can update to 1.2 - 1.31.";
                        }
                        else
                        {
                            Infomation.Text = "1.2 - 1.31へアップグレードできます。";
                        }
                        patchurl.Text = "https://iwadpatch.example/ZDBL/iwad_patch/st1.1_to_st1.2-1.31.zdblp";
                        iwadname.Text = "strife1.wad";
                        doomupdate();
                        break;
                    case "2fed2031a5b03892106e0f117f17901f":
                        gamename.Text = "Strife: Quest for the Sigil";
                        Version.Text = "1.2 - 1.31";
                        latestversion();
                        break;

                    // An unlisted digest shows only an unknown-game name. Version and detail stay
                    // empty from the clearing at the start, and no update is offered.
                    default:
                        if (groupBox1.Text == "Result")
                        {
                            gamename.Text = "Unknown Game.";
                        }
                        else
                        {
                            gamename.Text = "不明なゲームです。";
                        }
                        break;
                }
            
        }
        /// <summary>
        /// Downloads and applies the patch chosen by button2_Click. It expects patchurl, iwadname
        /// and IwadDir to hold values for the current file. Answering No returns without touching
        /// the disk or the progress bar.
        /// </summary>
        private void doomupdate()
        {
            try
            {
                // The question comes from Uptating, so it follows the language chosen at load; the
                // title is the same in both languages.
                DialogResult result = MessageBox.Show(Uptating.Text, "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    //プログレスバーの初期化
                    progressBar1.Maximum = 10;
                    // Progress runs on a fixed scale of 10, with steps at 1, 3, 5, 8 and 10. Each
                    // Refresh forces a repaint, because the whole sequence blocks the UI thread
                    // and the form would otherwise not redraw between steps.
                    progressBar1.Value = 1;
                    progressBar1.Refresh();

                    if (groupBox1.Text == "Result")
                    {
                        progressinfo.Text = "Checking Config Folder...";
                    }
                    else
                    {
                        progressinfo.Text = "コンフィグフォルダをチェックしています...";
                    }
                    progressinfo.Refresh();

                    // CreateDirectory builds the whole path if it is absent and does nothing when
                    // it already exists, so repeated updates reuse the same folder; the downloads
                    // below need it to exist.
                    DirectoryInfo di = System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch");

                    //パッチのダウンロード
                    using (WebClient wc = new WebClient())
                    {
                        // Downloads to a fixed file name, replacing any earlier patch. A bad
                        // address or a missing connection raises WebException, which the catch
                        // below turns into a message.
                        wc.DownloadFile(patchurl.Text, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch\patch.zdblp");
                    }

                    progressBar1.Value = 3;
                    progressBar1.Refresh();

                    if (groupBox1.Text == "Result")
                    {
                        progressinfo.Text = "Downloading Patch File...";
                    }
                    else
                    {
                        progressinfo.Text = "差分ファイルをダウンロードしています...";
                    }
                    progressinfo.Refresh();

                    //ライセンスのダウンロード
                    using (WebClient wc2 = new WebClient())
                    {
                        // The license and the patcher come from fixed addresses that are the same
                        // for every game, and both are fetched again on each update.
                        wc2.DownloadFile("https://iwadpatch.example/ZDBL/iwad_patch/LICENSE", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch\LICENSE");
                    }

                    progressBar1.Value = 5;
                    progressBar1.Refresh();

                    //ソフトのダウンロード
                    using (WebClient wc3 = new WebClient())
                    {
                        wc3.DownloadFile("https://iwadpatch.example/ZDBL/iwad_patch/bspatch.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch\bspatch.exe");
                    }

                    progressBar1.Value = 8;
                    progressBar1.Refresh();
                    // The patched file is written into the folder of the chosen file under
                    // iwadname. For example, a chosen D:\wads\old.wad with iwadname doom2.wad
                    // gives an output path of D:\wads\doom2.wad.
                    iwadlocate.Text = Path.GetDirectoryName(IwadDir.Text);

                    if (groupBox1.Text == "Result")
                    {
                        progressinfo.Text = "Applying a Patch...";
                    }
                    else
                    {
                        progressinfo.Text = "アップデートを実行中です...";
                    }
                    progressinfo.Refresh();

                    // Starts the patcher with three arguments in this order: source file, output
                    // path and downloaded patch. Each is wrapped in mark's quote character and
                    // separated by a space.
                    using (Process p = System.Diagnostics.Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch\bspatch.exe", " " + mark.Text + IwadDir.Text + mark.Text + " " + mark.Text + iwadlocate.Text + @"\" + iwadname.Text + mark.Text + " " + mark.Text + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\Patch\patch.zdblp" + mark.Text))
                    {
                        // Blocks until the patcher ends so its exit code can be read; the using
                        // block then disposes the process handle.
                        p.WaitForExit();
                        // The patcher ends with a non-zero code when it cannot apply the patch.
                        if (p.ExitCode != 0)
                        {
                            // On failure the bar resets to 0 and the method returns before the
                            // success message, leaving the downloaded files in the patch folder.
                            progressBar1.Value = 0;
                            if (groupBox1.Text == "Result")
                            {
                                progressinfo.Text = "Update Failed.";
                                MessageBox.Show("The patch could not be applied.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                progressinfo.Text = "アップデートに失敗しました。";
                                MessageBox.Show("パッチを適用できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            return;
                        }
                    }

                    // Reached only when the patcher exited with 0. The bar is shown full, then
                    // reset to 0 after the user closes the message.
                    progressBar1.Value = 10;
                    progressBar1.Refresh();

                    if (groupBox1.Text == "Result")
                    {
                        progressinfo.Text = "Update Completed.";
                        MessageBox.Show("Update Completed.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        progressinfo.Text = "アップデートが完了しました。";
                        MessageBox.Show("アップデートが完了しました。", "パッチ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    progressBar1.Value = 0;
                }
            }
            catch(System.Net.WebException)
            {
                // Only WebException is handled here, so only download failures end up in this
                // branch. Whatever step had been reached, the bar resets to 0 and the reason is
                // written to progressinfo.
                if (groupBox1.Text == "Result")
                {
                    MessageBox.Show("You have not connected to the Internet, or the patch file has failed to be found on the server.\r\nMake sure you are connected to the Internet and try again.\r\nIf this error persists, check the latest version of the launcher.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressinfo.Text = "You are not connected to the Internet \r\nor the patch was not found.";
                    progressBar1.Value = 0;
                }
                else {
                    MessageBox.Show("インターネットに接続していないか、パッチファイルがサーバー上に見つからないため失敗しました。\r\nインターネットに接続されていることを確認してから、もう一度お試しください。\r\nこのエラーが引き続き発生する際は、ランチャーの最新バージョンがあるかチェックしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressinfo.Text = "インターネットに接続されていないか、\r\nパッチが見つかりませんでした。";
                    progressBar1.Value = 0;
                }
            }
        }

        /// <summary>
        /// Shows an about box for the binary patch tool that doomupdate downloads and runs.
        /// </summary>
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("BSpatch/BSdiff was created by Colin Percival.\r\nhttp://www.daemonology.net/bsdiff/", "BSPatch/BSdiff - About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Closes the form; the form's disposal then releases components.
        /// </summary>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the interface to English when the file lg.sfg exists in the launcher's
        /// configuration folder; only its presence counts, and its content is never read. Without
        /// it, the Japanese designer captions stay. Setting groupBox1 to "Result" here is what
        /// every later language test checks, so this runs before any check or update.
        /// </summary>
        private void IwadChecker_Load(object sender, EventArgs e)
        {
            string lgcfg = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Masato59\ZDoom Based Engine Launching Software\Doom Launcher Config\lg.sfg";
            if (File.Exists(lgcfg))
            {
                this.toolStripDropDownButton1.Text = "File(&F)";
                this.終了ToolStripMenuItem.Text = "Close(&C)";
                this.groupBox2.Text = "Game File";
                this.button1.Text = "Browse...";
                this.button2.Text = "Version Check";
                this.groupBox1.Text = "Result";
                this.groupBox4.Text = "Game Name";
                this.groupBox5.Text = "Version";
                this.groupBox6.Text = "Detail";
                this.groupBox3.Text = "Progress";
                this.Uptating.Text = "Update to the latest version?";

            }
        }
        /// <summary>
        /// Writes the up-to-date message to the detail box in the current language; used by cases
        /// that need no patch.
        /// </summary>
        private void latestversion()
        {
            if (groupBox1.Text == "Result")
            {
                Infomation.Text = "Latest Version.";
            }
            else {
                Infomation.Text = "最新版です。";
            }
        }
        /// <summary>
        /// Detail text for releases that can be patched to a fuller edition. Its mention of
        /// clicking Yes refers to the prompt doomupdate shows right after.
        /// </summary>
        private void upgradetoultimatedoom()
        {
            if (groupBox1.Text == "Result")
            {
                Infomation.Text = "You can upgrade to Ultimate Doom.\r\n Click 'Yes' to upgrade.";
            }
            else {
                Infomation.Text = "Ultimate Doomへアップグレードできます。\r\n'はい'をクリックしてアップグレードしてください。";
            }
        }
        /// <summary>
        /// Detail text for a version update, always written before the matching case calls
        /// doomupdate.
        /// </summary>
        private void doom2update()
        {
            if (groupBox1.Text == "Result")
            {
                Infomation.Text = "You can update to 1.9.";
            }
            else
            {
                Infomation.Text = "1.9へアップデートできます。";
            }
        }
        /// <summary>
        /// Same kind of detail text, shared by two patchable cases that both patch to version 1.1.
        /// </summary>
        private void hexhddupdate()
        {
            if (groupBox1.Text == "Result")
            {
                Infomation.Text = "You can update to 1.1.";
            }
            else
            {
                Infomation.Text = "1.1へアップデートできます。";
            }
        }
        /// <summary>
        /// Detail text asking the user to download the file again rather than patch it; the cases
        /// that use it never call doomupdate.
        /// </summary>
        private void doomuniport(){
            if (groupBox1.Text == "Result")
            {
                Infomation.Text = "Version 'unknown' has been released.\r\nPlease re-download from Bethesda.net or Steam.";
            }
            else
            {
                Infomation.Text = "バージョン'不明'がリリースされています。\r\nBethesda.netまたは、Steamから再ダウンロードしてください。";
            }
        }

        /// <summary>
        /// Releases components only on an explicit Dispose, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with Japanese captions as the default. patchurl, iwadname, iwadlocate,
        /// Uptating and mark are created hidden because they only carry values between methods, and
        /// mark's text is set to a double-quote character here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IwadChecker));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Infomation = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Version = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gamename = new System.Windows.Forms.TextBox();
            this.iwadname = new System.Windows.Forms.Label();
            this.iwadlocate = new System.Windows.Forms.Label();
            this.hashresult = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.progressinfo = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Uptating = new System.Windows.Forms.Label();
            this.patchurl = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.IwadDir = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mark = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.iwadname);
            this.groupBox1.Controls.Add(this.iwadlocate);
            this.groupBox1.Controls.Add(this.hashresult);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(13, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 277);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "結果";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Infomation);
            this.groupBox6.Location = new System.Drawing.Point(8, 115);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(269, 69);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "詳細";
            // 
            // Infomation
            // 
            this.Infomation.Location = new System.Drawing.Point(6, 15);
            this.Infomation.Multiline = true;
            this.Infomation.Name = "Infomation";
            this.Infomation.ReadOnly = true;
            this.Infomation.Size = new System.Drawing.Size(253, 48);
            this.Infomation.TabIndex = 14;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Version);
            this.groupBox5.Location = new System.Drawing.Point(8, 70);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(269, 39);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "バージョン";
            // 
            // Version
            // 
            this.Version.Location = new System.Drawing.Point(6, 14);
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Size = new System.Drawing.Size(253, 19);
            this.Version.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gamename);
            this.groupBox4.Location = new System.Drawing.Point(8, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(269, 46);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ゲーム名";
            // 
            // gamename
            // 
            this.gamename.Location = new System.Drawing.Point(6, 18);
            this.gamename.Multiline = true;
            this.gamename.Name = "gamename";
            this.gamename.ReadOnly = true;
            this.gamename.Size = new System.Drawing.Size(253, 19);
            this.gamename.TabIndex = 0;
            // 
            // iwadname
            // 
            this.iwadname.AutoSize = true;
            this.iwadname.Location = new System.Drawing.Point(6, 210);
            this.iwadname.Name = "iwadname";
            this.iwadname.Size = new System.Drawing.Size(0, 12);
            this.iwadname.TabIndex = 11;
            this.iwadname.Visible = false;
            // 
            // iwadlocate
            // 
            this.iwadlocate.AutoSize = true;
            this.iwadlocate.Location = new System.Drawing.Point(12, 151);
            this.iwadlocate.Name = "iwadlocate";
            this.iwadlocate.Size = new System.Drawing.Size(0, 12);
            this.iwadlocate.TabIndex = 10;
            this.iwadlocate.Visible = false;
            // 
            // hashresult
            // 
            this.hashresult.AutoSize = true;
            this.hashresult.Location = new System.Drawing.Point(16, 152);
            this.hashresult.Name = "hashresult";
            this.hashresult.Size = new System.Drawing.Size(0, 12);
            this.hashresult.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.progressinfo);
            this.groupBox3.Controls.Add(this.progressBar1);
            this.groupBox3.Location = new System.Drawing.Point(6, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(271, 81);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "進行状況";
            // 
            // progressinfo
            // 
            this.progressinfo.AutoSize = true;
            this.progressinfo.Location = new System.Drawing.Point(8, 17);
            this.progressinfo.Name = "progressinfo";
            this.progressinfo.Size = new System.Drawing.Size(0, 12);
            this.progressinfo.TabIndex = 7;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 51);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(261, 23);
            this.progressBar1.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Uptating);
            this.groupBox2.Controls.Add(this.patchurl);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.IwadDir);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(13, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ゲームデータ";
            // 
            // Uptating
            // 
            this.Uptating.AutoSize = true;
            this.Uptating.Location = new System.Drawing.Point(8, 43);
            this.Uptating.Name = "Uptating";
            this.Uptating.Size = new System.Drawing.Size(147, 12);
            this.Uptating.TabIndex = 10;
            this.Uptating.Text = "最新版へアップデートしますか?";
            this.Uptating.Visible = false;
            // 
            // patchurl
            // 
            this.patchurl.AutoSize = true;
            this.patchurl.Location = new System.Drawing.Point(6, 44);
            this.patchurl.Name = "patchurl";
            this.patchurl.Size = new System.Drawing.Size(0, 12);
            this.patchurl.TabIndex = 9;
            this.patchurl.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(184, 43);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 29);
            this.button2.TabIndex = 8;
            this.button2.Text = "バージョンチェック";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // IwadDir
            // 
            this.IwadDir.Location = new System.Drawing.Point(7, 18);
            this.IwadDir.Name = "IwadDir";
            this.IwadDir.ReadOnly = true;
            this.IwadDir.Size = new System.Drawing.Size(189, 19);
            this.IwadDir.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(202, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "参照...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(309, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(68, 22);
            this.toolStripDropDownButton1.Text = "ファイル(&F)";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.終了ToolStripMenuItem.Text = "終了(&C)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 393);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(309, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(152, 17);
            this.toolStripStatusLabel1.Text = "Iwad Version Checker Ver2.1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(143, 17);
            this.toolStripStatusLabel2.Text = "       Powerded by BSPatch";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // mark
            // 
            this.mark.AutoSize = true;
            this.mark.Location = new System.Drawing.Point(255, 13);
            this.mark.Name = "mark";
            this.mark.Size = new System.Drawing.Size(11, 12);
            this.mark.TabIndex = 4;
            this.mark.Text = "\"";
            this.mark.Visible = false;
            // 
            // IwadChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 415);
            this.Controls.Add(this.mark);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "IwadChecker";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Iwad Version Checker";
            this.Load += new System.EventHandler(this.IwadChecker_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
