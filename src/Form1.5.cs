/*
 * Reorders the list of add-on files and keeps a launch command line in comandparabox in step with
 * the form's options. Each option handler first strips the tokens it may have added earlier and
 * then appends the token for the current choice, so each option appears at most once. The width,
 * height and password handlers remember the value they last appended in width_back_text,
 * height_back and pass_back, because removal only matches the exact token text that was appended.
 * Tokens always end in a space, and removal matches that trailing space too. The renderer backend
 * choice reads srcport_vers, which get_srcport_info fills from the selected list row.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;

namespace Doom_Launcher
{
    public partial class Form1 : Form
    {
        private void button5_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the move is skipped. Removing first
            // shortens the list by one, so inserting at selectedIndex + 1 lands the item one slot
            // lower.
            int selectedIndex = pwadloader.SelectedIndex;
            if (selectedIndex >= 0)
            {
                string item = (string)pwadloader.Items[selectedIndex];
                pwadloader.Items.RemoveAt(selectedIndex);
                int num = selectedIndex + 1;
                try
                {
                    // With three items and the last one (index 2) selected, two remain after
                    // removal, so Insert at 3 throws because it allows at most Count (2).
                    pwadloader.Items.Insert(num, item);
                    pwadloader.SelectedIndex = num;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Puts the item back where it was, so the last item stays last and stays
                    // selected.
                    pwadloader.Items.Insert(selectedIndex, item);
                    pwadloader.SelectedIndex = selectedIndex;
                }
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            int selectedIndex = pwadloader.SelectedIndex;
            if (selectedIndex >= 0)
            {
                string item = (string)pwadloader.Items[selectedIndex];
                pwadloader.Items.RemoveAt(selectedIndex);
                // Moving up from index 0 gives -1, so Insert throws and the catch below restores
                // the item at index 0.
                int num = selectedIndex - 1;
                try
                {
                    pwadloader.Items.Insert(num, item);
                    pwadloader.SelectedIndex = num;
                }
                catch (ArgumentOutOfRangeException)
                {
                    pwadloader.Items.Insert(selectedIndex, item);
                    pwadloader.SelectedIndex = selectedIndex;
                }
            }
        }

        private void MonsterFast_CheckedChanged(object sender, EventArgs e)
        {
            if (MonsterFast.Checked)
            {
                comandparabox.AppendText("-fast ");
            }
            else
            {
                string text = comandparabox.Text;
                // Replace removes every occurrence, so duplicate "-fast " tokens left by repeated
                // checking are all cleared together.
                string text2 = text.Replace("-fast ", "");
                comandparabox.Text = text2;
            }
        }

        private void Searchbox_TextChanged(object sender, EventArgs e)
        {
        }

        private void Button9_Click(object sender, EventArgs e)
        {
        }

        private void ComboBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void ComboBox1_TextUpdate(object sender, EventArgs e)
        {
        }

        private void Label12_Click(object sender, EventArgs e)
        {
        }

        private void Label12_TextChanged(object sender, EventArgs e)
        {
        }

        private void Form1BindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void GroupBox18_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The selected row supplies the engine version from column 1 and the program's path from
        /// column 2. The path is kept as it is, without quotes, because Process.Start takes it as
        /// the file name and cannot start a name wrapped in quotes.
        /// </summary>
        private void get_srcport_info()
        {
            ListViewItem listViewItem = new ListViewItem();
            try
            {
                // SelectedItems[0] throws ArgumentOutOfRangeException when no row is selected, and
                // SubItems[1] or [2] throws the same when the row has too few columns. In either
                // case the catch leaves both fields unchanged.
                listViewItem = listView1.SelectedItems[0];
                string text = listViewItem.SubItems[1].Text;
                string text2 = listViewItem.SubItems[2].Text;
                searchbox.Text = text2;
                srcport_vers.Text = text;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        private void render_backend_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All five backend tokens are stripped whatever the new choice, so switching between
            // GZDoom-style and older settings leaves no stale token behind.
            string text = comandparabox.Text;
            string text2 = text.Replace("+vid_renderer 1 ", "");
            comandparabox.Text = text2;
            string text3 = comandparabox.Text;
            string text4 = text3.Replace("+vid_preferbackend 1 ", "");
            comandparabox.Text = text4;
            string text5 = comandparabox.Text;
            string text6 = text5.Replace("+vid_preferbackend 2 ", "");
            comandparabox.Text = text6;
            string text7 = comandparabox.Text;
            string text8 = text7.Replace("+vid_preferbackend 0 ", "");
            comandparabox.Text = text8;
            string text9 = comandparabox.Text;
            string text10 = text9.Replace("+vid_renderer 0 ", "");
            comandparabox.Text = text10;
            switch (render_backend_box.Text)
            {
                // Any other text, including an empty box, leaves the command line with no backend
                // token at all.
                default:
                    return;
                case "OpenGL":
                    // This string must match the version text exactly as it comes from column 1 of
                    // the selected row. Any other version gets the older "+vid_renderer 1" form
                    // instead.
                    if (srcport_vers.Text == "GZDoom 4.x")
                    {
                        comandparabox.AppendText("+vid_preferbackend 0 ");
                        return;
                    }

                    comandparabox.AppendText("+vid_renderer 1 ");
                    return;
                case "SoftPoly":
                    comandparabox.AppendText("+vid_preferbackend 2 ");
                    return;
                case "Vulkan":
                    comandparabox.AppendText("+vid_preferbackend 1 ");
                    return;
                case "Software":
                    comandparabox.AppendText("+vid_renderer 0 ");
                    return;
            }
        }

        private void renderer_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = comandparabox.Text;
            // The three rendermode tokens are removed before one is appended. A label that matches
            // no case leaves none of them in place.
            string text2 = text.Replace("+vid_rendermode 0 ", "");
            comandparabox.Text = text2;
            string text3 = comandparabox.Text;
            string text4 = text3.Replace("+vid_rendermode 1 ", "");
            comandparabox.Text = text4;
            string text5 = comandparabox.Text;
            string text6 = text5.Replace("+vid_rendermode 4 ", "");
            comandparabox.Text = text6;
            switch (renderer_box.Text)
            {
                case "Doom Software Renderer":
                    comandparabox.AppendText("+vid_rendermode 0 ");
                    break;
                case "True Color SW Renderer":
                    comandparabox.AppendText("+vid_rendermode 1 ");
                    break;
                case "Hardware accelerated":
                    comandparabox.AppendText("+vid_rendermode 4 ");
                    break;
            }
        }

        private void width_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = comandparabox.Text;
            // Removal uses the previous width, not the new one. For example, if width_back_text
            // holds "1280" and "1920" is chosen, "-width 1280 " and "+set vid_scale_customwidth
            // 1280 " are removed and the 1920 tokens are appended.
            string text2 = text.Replace("-width " + width_back_text.Text + " ", "");
            comandparabox.Text = text2;
            string text3 = comandparabox.Text;
            string text4 = text3.Replace("+set vid_scale_customwidth " + width_back_text.Text + " ", "");
            comandparabox.Text = text4;
            string text5 = comandparabox.Text;
            string text6 = text5.Replace("+set vid_scalemode 5 ", "");
            comandparabox.Text = text6;
            switch (width_box.Text)
            {
                // An empty choice only strips the tokens. width_back_text keeps the old value,
                // which does no harm because those tokens are already gone.
                case "":
                    break;
                default:
                    comandparabox.AppendText("+set vid_scale_customwidth " + width_box.Text + " ");
                    comandparabox.AppendText("-width " + width_box.Text + " ");
                    // This must be updated after appending, so that the next change can find and
                    // remove exactly these tokens.
                    width_back_text.Text = width_box.Text;
                    // The scalemode token is added only by the width handler, so choosing a height
                    // alone adds no "+set vid_scalemode 5".
                    comandparabox.AppendText("+set vid_scalemode 5 ");
                    break;
            }
        }

        private void height_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = comandparabox.Text;
            // As with width, removal relies on height_back holding the value that was last
            // appended.
            string text2 = text.Replace("-height " + height_back.Text + " ", "");
            comandparabox.Text = text2;
            string text3 = comandparabox.Text;
            string text4 = text3.Replace("+set vid_scale_customheight " + height_back.Text + " ", "");
            comandparabox.Text = text4;
            switch (height_box.Text)
            {
                case "":
                    break;
                default:
                    comandparabox.AppendText("-height " + height_box.Text + " ");
                    comandparabox.AppendText("+set vid_scale_customheight " + height_box.Text + " ");
                    height_back.Text = height_box.Text;
                    break;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The English and Japanese labels of the game-type box lead to the same handlers. A
            // single-player or unknown label changes nothing.
            switch (gametypechex.Text)
            {
                case "Join Server":
                    join_password();
                    break;
                case "Host Server":
                    host_password();
                    break;
                case "サーバーに参加":
                    join_password();
                    break;
                case "サーバーをホスト":
                    host_password();
                    break;
            }
        }

        private void join_password()
        {
        }

        private void host_password()
        {
            // The old password token is removed first in both branches. The quotes are part of the
            // token, so pass_back must hold the exact text that was wrapped in them.
            switch (server_passbox.Text)
            {
                case "":
                    {
                        string text = comandparabox.Text;
                        string text2 = text.Replace("+sv_password \"" + pass_back.Text + "\" ", "");
                        comandparabox.Text = text2;
                        break;
                    }
                default:
                    {
                        string text = comandparabox.Text;
                        string text2 = text.Replace("+sv_password \"" + pass_back.Text + "\" ", "");
                        comandparabox.Text = text2;
                        comandparabox.AppendText("+sv_password \"" + server_passbox.Text + "\" ");
                        // pass_back is not cleared when the box is emptied. Because its token has
                        // already been removed by then, the stale value matches nothing later.
                        pass_back.Text = server_passbox.Text;
                        break;
                    }
            }
        }

        private void sharekeybox_CheckedChanged(object sender, EventArgs e)
        {
            if (sharekeybox.Checked)
            {
                comandparabox.AppendText("+sv_sharekeys true ");
            }
            else
            {
                string text = comandparabox.Text;
                // Replace drops every "+sv_sharekeys true " occurrence, so repeated toggling
                // cannot leave a copy behind.
                string text2 = text.Replace("+sv_sharekeys true ", "");
                comandparabox.Text = text2;
            }
        }

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // components can be null when no designer-managed components were created.
            // base.Dispose must still run in every case to release the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
