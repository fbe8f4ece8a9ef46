/*
 * Writes save files into the Launcher's save folder and checks what the save tab shows for each
 * one and which launch options it builds. NewSave writes the zip form, holding info.json and a
 * picture. Each save gets a different picture width, so Image.Width shows which save's picture is
 * on screen. Choose selects a save by file name, the way a user would.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Doom_Launcher;
using Xunit;
using static DoomLauncher.Tests.Launcher;

namespace DoomLauncher.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// Only the width varies between pictures; the height is always 3.
        /// </summary>
        static byte[] Picture(int width)
        {
            using (Bitmap bitmap = new Bitmap(width, 3))
            using (MemoryStream png = new MemoryStream())
            {
                bitmap.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>
        /// A save in the new format: a zip holding info.json and savepic.png.
        /// </summary>
        static void NewSave(string path, string info, int width)
        {
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // Each entry stream is closed by its using before the next entry is created,
                // because a ZipArchive in Create mode allows only one entry to be open for writing
                // at a time.
                using (StreamWriter json = new StreamWriter(zip.CreateEntry("info.json").Open())) json.Write(info);
                byte[] png = Picture(width);
                using (Stream pic = zip.CreateEntry("savepic.png").Open()) pic.Write(png, 0, png.Length);
            }
        }

        static void Choose(Form1 form, string save)
        {
            Get<TabControl>(form, "TabPage").SelectedTab = Get<TabPage>(form, "savetab");
            ListBox list = Get<ListBox>(form, "savedatalist");
            // FindIndex gives -1 when no item has that file name, and setting SelectedIndex to -1
            // clears the selection.
            list.SelectedIndex = list.Items.Cast<Data>().ToList().FindIndex(d => d.FileName == save);
        }

        [Fact]
        public void ChoosingASaveShowsItAndTheLaunchLoadsIt()
        {
            Launcher user = new Launcher().Settings();
            NewSave(Path.Combine(user.Saves, "new.zds"), "{\"map\":\"MAP01\",\"time\":\"12\"}", 4);
            Form1 form = OpenReady();
            Choose(form, "new.zds");
            // Each JSON pair becomes a key:value line ending in CRLF, in the order written.
            Assert.Equal("map:MAP01\r\ntime:12\r\n", Get<TextBox>(form, "infotext").Text);
            Assert.Equal(4, Get<PictureBox>(form, "savepic").Image.Width);
            // The options box quotes the path and ends with a space. The one launch recorded by
            // Launched shows the path unquoted, after the -iwad argument.
            Assert.Equal($"-loadgame \"{user.Saves}\\new.zds\" ", Get<TextBox>(form, "comandparabox").Text);
            Get<Button>(form, "StartGame").PerformClick();
            Assert.Equal($"-iwad {user.Iwads}\\doom2.wad -loadgame {user.Saves}\\new.zds", user.Launched().Single());
            form.Close();
        }

        [Fact]
        public void AnotherSaveAnOldSaveTheRefreshAndClosingEachReplaceOrDropTheChoice()
        {
            Launcher user = new Launcher().Settings();
            NewSave(Path.Combine(user.Saves, "new.zds"), "{\"map\":\"MAP01\"}", 4);
            NewSave(Path.Combine(user.Saves, "other.zds"), "{\"map\":\"MAP02\"}", 5);
            // old.zds is a bare PNG rather than a zip. The launcher shows its picture (width 6)
            // but only a fixed message in the info box.
            File.WriteAllBytes(Path.Combine(user.Saves, "old.zds"), Picture(6));
            Form1 form = Open();
            TextBox options = Get<TextBox>(form, "comandparabox"), info = Get<TextBox>(form, "infotext");
            PictureBox picture = Get<PictureBox>(form, "savepic");

            Choose(form, "new.zds");
            Choose(form, "other.zds");
            Assert.Equal($"-loadgame \"{user.Saves}\\other.zds\" ", options.Text);
            Assert.Equal(5, picture.Image.Width);

            Choose(form, "old.zds");
            Assert.Equal("ZDoomの古いセーブ形式のため、情報は取得されません。", info.Text);
            Assert.Equal(6, picture.Image.Width);
            Assert.Equal($"-loadgame \"{user.Saves}\\old.zds\" ", options.Text);

            Get<Button>(form, "get_zds_refresh").PerformClick();
            // Refresh clears the selection, options, info and picture together; the empty
            // concatenation checks both text boxes at once.
            Assert.Equal(-1, Get<ListBox>(form, "savedatalist").SelectedIndex);
            Assert.Equal("", options.Text + info.Text);
            Assert.Null(picture.Image);

            // A save deleted after the list was read is reported, and the list read again.
            File.Delete(Path.Combine(user.Saves, "other.zds"));
            // Answer gives the message boxes raised while the action ran. Only the part of the
            // first box before '|' is compared.
            Assert.Equal("ファイルが見つかりません", Answer(() => Choose(form, "other.zds")).Single().Split('|')[0]);
            // Three saves minus the deleted one leave two items once the list has been read again.
            Assert.Equal(2, Get<ListBox>(form, "savedatalist").Items.Count);
            Assert.Equal("", options.Text);

            Choose(form, "new.zds");
            // Choosing a zip save creates save_file_temp in the config folder, and closing the
            // form removes it.
            Assert.True(Directory.Exists(Path.Combine(user.Config, "save_file_temp")));
            form.Close();
            Assert.False(Directory.Exists(Path.Combine(user.Config, "save_file_temp")));
        }
    }
}
