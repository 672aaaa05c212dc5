namespace USBrelay
{
    partial class RelayScriptsForm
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
            this.Scripts_listview = new System.Windows.Forms.ListView();
            this.ID_column = new System.Windows.Forms.ColumnHeader();
            this.Name_column = new System.Windows.Forms.ColumnHeader();
            this.Description_column = new System.Windows.Forms.ColumnHeader();
            this.New_button = new System.Windows.Forms.Button();
            this.Edit_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Scripts_listview
            // 
            this.Scripts_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID_column,
            this.Name_column,
            this.Description_column});
            this.Scripts_listview.FullRowSelect = true;
            this.Scripts_listview.HideSelection = false;
            this.Scripts_listview.Location = new System.Drawing.Point(12, 12);
            this.Scripts_listview.MultiSelect = false;
            this.Scripts_listview.Name = "Scripts_listview";
            this.Scripts_listview.Size = new System.Drawing.Size(520, 240);
            this.Scripts_listview.TabIndex = 0;
            this.Scripts_listview.UseCompatibleStateImageBehavior = false;
            this.Scripts_listview.View = System.Windows.Forms.View.Details;
            // 
            // ID_column
            // 
            this.ID_column.Text = "ID";
            this.ID_column.Width = 40;
            // 
            // Name_column
            // 
            this.Name_column.Text = "Name";
            this.Name_column.Width = 150;
            // 
            // Description_column
            // 
            this.Description_column.Text = "Description";
            this.Description_column.Width = 320;
            // 
            // New_button
            // 
            this.New_button.Location = new System.Drawing.Point(538, 12);
            this.New_button.Name = "New_button";
            this.New_button.Size = new System.Drawing.Size(74, 33);
            this.New_button.TabIndex = 1;
            this.New_button.Text = "New";
            this.New_button.UseVisualStyleBackColor = true;
            this.New_button.Click += new System.EventHandler(this.New_button_Click);
            // 
            // Edit_button
            // 
            this.Edit_button.Location = new System.Drawing.Point(538, 51);
            this.Edit_button.Name = "Edit_button";
            this.Edit_button.Size = new System.Drawing.Size(74, 33);
            this.Edit_button.TabIndex = 2;
            this.Edit_button.Text = "Edit";
            this.Edit_button.UseVisualStyleBackColor = true;
            this.Edit_button.Click += new System.EventHandler(this.Edit_button_Click);
            // 
            // RelayScriptsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 264);
            this.Controls.Add(this.Edit_button);
            this.Controls.Add(this.New_button);
            this.Controls.Add(this.Scripts_listview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RelayScriptsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relay Scripts";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView Scripts_listview;
        private System.Windows.Forms.ColumnHeader ID_column;
        private System.Windows.Forms.ColumnHeader Name_column;
        private System.Windows.Forms.ColumnHeader Description_column;
        private System.Windows.Forms.Button New_button;
        private System.Windows.Forms.Button Edit_button;
    }
}
