namespace DXEdit_gui
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obs_list = new System.Windows.Forms.ListView();
            this.obs_ID = new System.Windows.Forms.ColumnHeader();
            this.obs_type = new System.Windows.Forms.ColumnHeader();
            this.obs_xrot = new System.Windows.Forms.ColumnHeader();
            this.obs_yrot = new System.Windows.Forms.ColumnHeader();
            this.obs_zrot = new System.Windows.Forms.ColumnHeader();
            this.obs_xpos = new System.Windows.Forms.ColumnHeader();
            this.obs_ypos = new System.Windows.Forms.ColumnHeader();
            this.obs_zpos = new System.Windows.Forms.ColumnHeader();
            this.obs_attrib1 = new System.Windows.Forms.ColumnHeader();
            this.obs_attrib2 = new System.Windows.Forms.ColumnHeader();
            this.obs_attrib3 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusObsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusSelected = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obs_list
            // 
            this.obs_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.obs_ID,
            this.obs_type,
            this.obs_xrot,
            this.obs_yrot,
            this.obs_zrot,
            this.obs_xpos,
            this.obs_ypos,
            this.obs_zpos,
            this.obs_attrib1,
            this.obs_attrib2,
            this.obs_attrib3});
            this.obs_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obs_list.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.obs_list.FullRowSelect = true;
            this.obs_list.HideSelection = false;
            this.obs_list.Location = new System.Drawing.Point(0, 24);
            this.obs_list.Name = "obs_list";
            this.obs_list.Size = new System.Drawing.Size(568, 212);
            this.obs_list.TabIndex = 2;
            this.obs_list.UseCompatibleStateImageBehavior = false;
            this.obs_list.View = System.Windows.Forms.View.Details;
            this.obs_list.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.obs_list_MouseDoubleClick);
            this.obs_list.SelectedIndexChanged += new System.EventHandler(this.obs_list_SelectedIndexChanged);
            // 
            // obs_ID
            // 
            this.obs_ID.Text = "ID";
            this.obs_ID.Width = 32;
            // 
            // obs_type
            // 
            this.obs_type.Text = "Type";
            this.obs_type.Width = 46;
            // 
            // obs_xrot
            // 
            this.obs_xrot.Text = "Rotation X";
            this.obs_xrot.Width = 83;
            // 
            // obs_yrot
            // 
            this.obs_yrot.Text = "Rotation Y";
            this.obs_yrot.Width = 79;
            // 
            // obs_zrot
            // 
            this.obs_zrot.Text = "Rotation Z";
            this.obs_zrot.Width = 78;
            // 
            // obs_xpos
            // 
            this.obs_xpos.Text = "Position X";
            this.obs_xpos.Width = 83;
            // 
            // obs_ypos
            // 
            this.obs_ypos.Text = "Position Y";
            this.obs_ypos.Width = 77;
            // 
            // obs_zpos
            // 
            this.obs_zpos.Text = "Position Z";
            this.obs_zpos.Width = 88;
            // 
            // obs_attrib1
            // 
            this.obs_attrib1.Text = "Attribute 1";
            // 
            // obs_attrib2
            // 
            this.obs_attrib2.Text = "Attribure2";
            // 
            // obs_attrib3
            // 
            this.obs_attrib3.Text = "Attribute3";
            this.obs_attrib3.Width = 72;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(568, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.saveToolStripMenuItem.Text = "Save as...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifyGroupToolStripMenuItem,
            this.toolStripSeparator2,
            this.addNewItemToolStripMenuItem,
            this.removeSelectedItemsToolStripMenuItem,
            this.clearAllToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // modifyGroupToolStripMenuItem
            // 
            this.modifyGroupToolStripMenuItem.Name = "modifyGroupToolStripMenuItem";
            this.modifyGroupToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.modifyGroupToolStripMenuItem.Text = "Modify group";
            this.modifyGroupToolStripMenuItem.Click += new System.EventHandler(this.modifyGroupToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(264, 6);
            // 
            // addNewItemToolStripMenuItem
            // 
            this.addNewItemToolStripMenuItem.Name = "addNewItemToolStripMenuItem";
            this.addNewItemToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.addNewItemToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.addNewItemToolStripMenuItem.Text = "Add new item";
            this.addNewItemToolStripMenuItem.Click += new System.EventHandler(this.addNewItemToolStripMenuItem_Click);
            // 
            // removeSelectedItemsToolStripMenuItem
            // 
            this.removeSelectedItemsToolStripMenuItem.Name = "removeSelectedItemsToolStripMenuItem";
            this.removeSelectedItemsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.removeSelectedItemsToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.removeSelectedItemsToolStripMenuItem.Text = "Remove selected items";
            this.removeSelectedItemsToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedItemsToolStripMenuItem_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.clearAllToolStripMenuItem.Text = "Clear all";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusObsCount,
            this.toolStripStatusSelected});
            this.statusStrip1.Location = new System.Drawing.Point(0, 214);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(568, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusObsCount
            // 
            this.toolStripStatusObsCount.Name = "toolStripStatusObsCount";
            this.toolStripStatusObsCount.Size = new System.Drawing.Size(108, 17);
            this.toolStripStatusObsCount.Text = "total objects: 0";
            // 
            // toolStripStatusSelected
            // 
            this.toolStripStatusSelected.Name = "toolStripStatusSelected";
            this.toolStripStatusSelected.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusSelected.Text = "selected: 0";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 236);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.obs_list);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(530, 250);
            this.Name = "Form1";
            this.Text = "DXEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView obs_list;
        private System.Windows.Forms.ColumnHeader obs_ID;
        private System.Windows.Forms.ColumnHeader obs_type;
        private System.Windows.Forms.ColumnHeader obs_xrot;
        private System.Windows.Forms.ColumnHeader obs_yrot;
        private System.Windows.Forms.ColumnHeader obs_zrot;
        private System.Windows.Forms.ColumnHeader obs_xpos;
        private System.Windows.Forms.ColumnHeader obs_ypos;
        private System.Windows.Forms.ColumnHeader obs_zpos;
        private System.Windows.Forms.ColumnHeader obs_attrib1;
        private System.Windows.Forms.ColumnHeader obs_attrib2;
        private System.Windows.Forms.ColumnHeader obs_attrib3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem addNewItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusObsCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSelected;
    }
}
