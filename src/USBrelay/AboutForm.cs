/*
 * Shows a fixed-size window that cannot be maximised or minimised, filled by one DrawTest control,
 * with its icon loaded from the form's resources.
 */
using nugetTest;
using System.Windows.Forms;

namespace USBrelay
{
    public class AboutForm : Form
    {
        private DrawTest drawTest1;
        private System.ComponentModel.IContainer components = null;

        public AboutForm()
        {
            InitializeComponent();
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            DrawTest.exitApp();
        }

        /// <summary>
        /// Subscribed to FormClosed in InitializeComponent, so closing this window calls
        /// DrawTest.exitApp.
        /// </summary>
        private void AboutForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DrawTest.exitApp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.drawTest1 = new DrawTest();
            this.SuspendLayout();
            // 
            // drawTest1
            // 
            this.drawTest1.Location = new System.Drawing.Point(-1, 0);
            this.drawTest1.MouseHoverUpdatesOnly = false;
            this.drawTest1.Name = "drawTest1";
            this.drawTest1.Size = new System.Drawing.Size(800, 600);
            this.drawTest1.TabIndex = 0;
            this.drawTest1.Text = "drawTest1";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.drawTest1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BelvoDex USB Relay Board";
            this.FormClosed += new FormClosedEventHandler(this.AboutForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
