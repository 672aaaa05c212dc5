namespace USBrelay
{
    partial class EditRelayForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRelayForm));
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.RelayName_textbox = new System.Windows.Forms.TextBox();
            this.relayconf_checkbox = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Header_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.RelayNotes_textbox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RelayScripts_button = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.RelayNC_textBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.RelayNO_textBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // OK_button
            // 
            this.OK_button.Location = new System.Drawing.Point(64, 490);
            this.OK_button.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(104, 38);
            this.OK_button.TabIndex = 6;
            this.OK_button.Text = "Save Changes";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Location = new System.Drawing.Point(176, 490);
            this.Cancel_button.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(104, 38);
            this.Cancel_button.TabIndex = 7;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // RelayName_textbox
            // 
            this.RelayName_textbox.Location = new System.Drawing.Point(104, 133);
            this.RelayName_textbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RelayName_textbox.MaxLength = 25;
            this.RelayName_textbox.Name = "RelayName_textbox";
            this.RelayName_textbox.Size = new System.Drawing.Size(231, 20);
            this.RelayName_textbox.TabIndex = 2;
            this.RelayName_textbox.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // relayconf_checkbox
            // 
            this.relayconf_checkbox.AutoSize = true;
            this.relayconf_checkbox.Checked = true;
            this.relayconf_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.relayconf_checkbox.Location = new System.Drawing.Point(22, 101);
            this.relayconf_checkbox.Name = "relayconf_checkbox";
            this.relayconf_checkbox.Size = new System.Drawing.Size(172, 17);
            this.relayconf_checkbox.TabIndex = 1;
            this.relayconf_checkbox.Text = "Relay Action Confirmation";
            this.relayconf_checkbox.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::USBrelay.Properties.Resources.relay1;
            this.pictureBox1.Location = new System.Drawing.Point(22, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(76, 69);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // Header_label
            // 
            this.Header_label.AutoSize = true;
            this.Header_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Header_label.ForeColor = System.Drawing.Color.Blue;
            this.Header_label.Location = new System.Drawing.Point(119, 26);
            this.Header_label.Name = "Header_label";
            this.Header_label.Size = new System.Drawing.Size(339, 55);
            this.Header_label.TabIndex = 5;
            this.Header_label.Text = "Relay 1 Setup";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(18, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Relay Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "(25 chars Max.)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(18, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Relay Notes:";
            // 
            // RelayNotes_textbox
            // 
            this.RelayNotes_textbox.Location = new System.Drawing.Point(104, 185);
            this.RelayNotes_textbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RelayNotes_textbox.MaxLength = 512;
            this.RelayNotes_textbox.Multiline = true;
            this.RelayNotes_textbox.Name = "RelayNotes_textbox";
            this.RelayNotes_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RelayNotes_textbox.Size = new System.Drawing.Size(231, 143);
            this.RelayNotes_textbox.TabIndex = 3;
            this.RelayNotes_textbox.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(357, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "(512 chars Max.)";
            // 
            // RelayScripts_button
            // 
            this.RelayScripts_button.Location = new System.Drawing.Point(288, 490);
            this.RelayScripts_button.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RelayScripts_button.Name = "RelayScripts_button";
            this.RelayScripts_button.Size = new System.Drawing.Size(104, 38);
            this.RelayScripts_button.TabIndex = 8;
            this.RelayScripts_button.Text = "Relay Scripts";
            this.RelayScripts_button.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(30, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(396, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "When this Relay is Normally Closed (Default) it should be labeled as:";
            // 
            // RelayNC_textBox
            // 
            this.RelayNC_textBox.Location = new System.Drawing.Point(104, 376);
            this.RelayNC_textBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RelayNC_textBox.MaxLength = 25;
            this.RelayNC_textBox.Name = "RelayNC_textBox";
            this.RelayNC_textBox.Size = new System.Drawing.Size(231, 20);
            this.RelayNC_textBox.TabIndex = 4;
            this.RelayNC_textBox.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(357, 379);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "(25 chars Max.)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(357, 440);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "(25 chars Max.)";
            // 
            // RelayNO_textBox
            // 
            this.RelayNO_textBox.Location = new System.Drawing.Point(104, 437);
            this.RelayNO_textBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RelayNO_textBox.MaxLength = 25;
            this.RelayNO_textBox.Name = "RelayNO_textBox";
            this.RelayNO_textBox.Size = new System.Drawing.Size(231, 20);
            this.RelayNO_textBox.TabIndex = 5;
            this.RelayNO_textBox.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(57, 411);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(335, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "When this Relay is Normally Open it should be labeled as:";
            // 
            // EditRelayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 540);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.RelayNO_textBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.RelayNC_textBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RelayScripts_button);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RelayNotes_textbox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Header_label);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.relayconf_checkbox);
            this.Controls.Add(this.RelayName_textbox);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.OK_button);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditRelayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Relay";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.TextBox RelayName_textbox;
        private System.Windows.Forms.CheckBox relayconf_checkbox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Header_label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox RelayNotes_textbox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button RelayScripts_button;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox RelayNC_textBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox RelayNO_textBox;
        private System.Windows.Forms.Label label9;
    }
}
