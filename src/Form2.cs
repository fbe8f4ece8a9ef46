/*
 * The about box fills its three labels from the window that owns it, copying that window's title
 * and three of its labels. It must be shown with an owner, because it reads Owner as soon as it
 * loads.
 */
using System;
using System.Windows.Forms;

namespace Doom_Launcher
{
    /// <summary>
    /// The about window that the logo opens: the main window's title, its version line and its
    /// credit line, read from the owner that ShowDialog hands in.
    /// </summary>
    public class Form2 : Form
    {
        private System.Windows.Forms.Label titlelabel;
        private System.Windows.Forms.Label versionlabel;
        private System.Windows.Forms.Label creditlabel;
        private System.Windows.Forms.Button button1;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            titlelabel.Text = Owner.Text;
            // Controls.Find with true also searches nested containers. Indexing [0] throws if the
            // owner has no control with that name, so the owner must contain label19, label20 and
            // label21. The version line is label20's text, then a space, then label19's text.
            versionlabel.Text = Owner.Controls.Find("label20", true)[0].Text + " " + Owner.Controls.Find("label19", true)[0].Text;
            creditlabel.Text = Owner.Controls.Find("label21", true)[0].Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.titlelabel = new System.Windows.Forms.Label();
            this.versionlabel = new System.Windows.Forms.Label();
            this.creditlabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titlelabel, versionlabel, creditlabel
            // 
            this.titlelabel.Location = new System.Drawing.Point(12, 15);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Size = new System.Drawing.Size(320, 16);
            this.versionlabel.Location = new System.Drawing.Point(12, 40);
            this.versionlabel.Name = "versionlabel";
            this.versionlabel.Size = new System.Drawing.Size(320, 16);
            this.creditlabel.Location = new System.Drawing.Point(12, 65);
            this.creditlabel.Name = "creditlabel";
            this.creditlabel.Size = new System.Drawing.Size(320, 16);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(257, 95);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 130);
            this.Controls.Add(this.titlelabel);
            this.Controls.Add(this.versionlabel);
            this.Controls.Add(this.creditlabel);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
        }
    }
}
