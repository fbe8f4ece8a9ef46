/*
 * Shows a read-only, scrolling help text. The text built at design time is Japanese, and the
 * English text replaces it on load.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Doom_Launcher
{
    /// <summary>
    /// The help window of the Help menu: how to use the main window. Japanese, or English when
    /// lg.sfg exists.
    /// </summary>
    public class Help : Form
    {
        private System.Windows.Forms.TextBox helptext;

        public Help()
        {
            InitializeComponent();
        }

        private void Help_Load(object sender, EventArgs e)
        {
            // Only whether lg.sfg exists matters here; its contents are never read. SettingsForm
            // writes or deletes that same file from its English UI box, so that choice decides
            // which help text appears.
            if (File.Exists(SettingsForm.ConfigDir + "lg.sfg"))
            {
                // The title and the text are both replaced here. Without this branch the Japanese
                // title and text from InitializeComponent would stay.
                this.Text = "Help";
                this.helptext.Text =
                    "Source port: choose the Doom engine to start. The list comes from Settings.\r\n\r\n" +
                    "Iwad: choose the game's main file. The game name and the map list follow it.\r\n\r\n" +
                    "Pwad: choose a Pwad in the Pwad list and add it to the Pwad loader with the arrow button. " +
                    "The up and down buttons change the load order, Remove takes it out, and Reload reads the Pwad folder again.\r\n\r\n" +
                    "Launch Mode: Singleplayer, Join Server (IP and port number) or Host Server (players, deathmatch and server settings). " +
                    "Save and Load keep the IP and port number. Click Launch Doom to start.\r\n\r\n" +
                    "Advanced Settings tabs: sound, enemies, window, renderer, resolution and custom command-line parameters.\r\n\r\n" +
                    "Save Game: choose a save to see its information and screenshot, and to load it at launch.\r\n\r\n" +
                    "Settings: Settings... in the Settings menu restarts the launcher and asks for the folders, source ports and language again.";
            }
        }

        /// <summary>
        /// The text box has Dock set to Fill, so it always fills the window. It is ReadOnly, so the
        /// help text can be scrolled and selected but not edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.helptext = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // helptext
            // 
            this.helptext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helptext.Multiline = true;
            this.helptext.Name = "helptext";
            this.helptext.ReadOnly = true;
            this.helptext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helptext.Text =
                "ソースポート: 起動するDoomエンジンを選びます。一覧は設定で登録します。\r\n\r\n" +
                "Iwad: ゲームの本体ファイルを選びます。ゲーム名とマップ一覧が切り替わります。\r\n\r\n" +
                "Pwad: Pwadリストから選び、矢印のボタンでPwadローダーに追加します。" +
                "上下のボタンで読み込み順を変え、削除ボタンで取り除き、リロードでPwadフォルダを読み直します。\r\n\r\n" +
                "モード: シングルプレイ、サーバーに参加(IPとポート番号)、サーバーをホスト(人数、デスマッチ、サーバー設定)から選びます。" +
                "保存とロードでIPとポート番号を保存、読み込みできます。起動ボタンで開始します。\r\n\r\n" +
                "詳細設定タブ: サウンド、敵、ウィンドウ、レンダラー、解像度、カスタムコマンドラインパラメーターを設定します。\r\n\r\n" +
                "セーブデータ: セーブを選ぶと情報とスクリーンショットが表示され、起動時にそのセーブを読み込みます。\r\n\r\n" +
                "設定: 設定メニューの設定...でランチャーを再起動し、フォルダ、ソースポート、言語を設定し直します。";
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.helptext);
            this.Name = "Help";
            this.Text = "ヘルプ";
            this.Load += new System.EventHandler(this.Help_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
