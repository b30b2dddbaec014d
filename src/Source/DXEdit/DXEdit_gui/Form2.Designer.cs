namespace DXEdit_gui
{
    partial class Form2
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
            this.label_type = new System.Windows.Forms.Label();
            this.textBox_type = new System.Windows.Forms.TextBox();
            this.checkBox_type = new System.Windows.Forms.CheckBox();
            this.label_xrot = new System.Windows.Forms.Label();
            this.textBox_xrot = new System.Windows.Forms.TextBox();
            this.checkBox_xrot = new System.Windows.Forms.CheckBox();
            this.label_yrot = new System.Windows.Forms.Label();
            this.textBox_yrot = new System.Windows.Forms.TextBox();
            this.checkBox_yrot = new System.Windows.Forms.CheckBox();
            this.label_zrot = new System.Windows.Forms.Label();
            this.textBox_zrot = new System.Windows.Forms.TextBox();
            this.checkBox_zrot = new System.Windows.Forms.CheckBox();
            this.label_xpos = new System.Windows.Forms.Label();
            this.textBox_xpos = new System.Windows.Forms.TextBox();
            this.checkBox_xpos = new System.Windows.Forms.CheckBox();
            this.label_ypos = new System.Windows.Forms.Label();
            this.textBox_ypos = new System.Windows.Forms.TextBox();
            this.checkBox_ypos = new System.Windows.Forms.CheckBox();
            this.label_zpos = new System.Windows.Forms.Label();
            this.textBox_zpos = new System.Windows.Forms.TextBox();
            this.checkBox_zpos = new System.Windows.Forms.CheckBox();
            this.label_atr1 = new System.Windows.Forms.Label();
            this.textBox_atr1 = new System.Windows.Forms.TextBox();
            this.checkBox_atr1 = new System.Windows.Forms.CheckBox();
            this.label_atr2 = new System.Windows.Forms.Label();
            this.textBox_atr2 = new System.Windows.Forms.TextBox();
            this.checkBox_atr2 = new System.Windows.Forms.CheckBox();
            this.label_atr3 = new System.Windows.Forms.Label();
            this.textBox_atr3 = new System.Windows.Forms.TextBox();
            this.checkBox_atr3 = new System.Windows.Forms.CheckBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_type
            // 
            this.label_type.AutoSize = true;
            this.label_type.Location = new System.Drawing.Point(12, 15);
            this.label_type.Name = "label_type";
            this.label_type.Text = "Type";
            // 
            // textBox_type
            // 
            this.textBox_type.Location = new System.Drawing.Point(90, 12);
            this.textBox_type.Name = "textBox_type";
            this.textBox_type.Size = new System.Drawing.Size(120, 20);
            this.textBox_type.TabIndex = 0;
            this.textBox_type.Text = "0";
            // 
            // checkBox_type
            // 
            this.checkBox_type.AutoSize = true;
            this.checkBox_type.Location = new System.Drawing.Point(220, 15);
            this.checkBox_type.Name = "checkBox_type";
            this.checkBox_type.Size = new System.Drawing.Size(15, 14);
            this.checkBox_type.TabIndex = 1;
            // 
            // label_xrot
            // 
            this.label_xrot.AutoSize = true;
            this.label_xrot.Location = new System.Drawing.Point(12, 41);
            this.label_xrot.Name = "label_xrot";
            this.label_xrot.Text = "Rotation X";
            // 
            // textBox_xrot
            // 
            this.textBox_xrot.Location = new System.Drawing.Point(90, 38);
            this.textBox_xrot.Name = "textBox_xrot";
            this.textBox_xrot.Size = new System.Drawing.Size(120, 20);
            this.textBox_xrot.TabIndex = 2;
            this.textBox_xrot.Text = "0";
            // 
            // checkBox_xrot
            // 
            this.checkBox_xrot.AutoSize = true;
            this.checkBox_xrot.Location = new System.Drawing.Point(220, 41);
            this.checkBox_xrot.Name = "checkBox_xrot";
            this.checkBox_xrot.Size = new System.Drawing.Size(15, 14);
            this.checkBox_xrot.TabIndex = 3;
            // 
            // label_yrot
            // 
            this.label_yrot.AutoSize = true;
            this.label_yrot.Location = new System.Drawing.Point(12, 67);
            this.label_yrot.Name = "label_yrot";
            this.label_yrot.Text = "Rotation Y";
            // 
            // textBox_yrot
            // 
            this.textBox_yrot.Location = new System.Drawing.Point(90, 64);
            this.textBox_yrot.Name = "textBox_yrot";
            this.textBox_yrot.Size = new System.Drawing.Size(120, 20);
            this.textBox_yrot.TabIndex = 4;
            this.textBox_yrot.Text = "0";
            // 
            // checkBox_yrot
            // 
            this.checkBox_yrot.AutoSize = true;
            this.checkBox_yrot.Location = new System.Drawing.Point(220, 67);
            this.checkBox_yrot.Name = "checkBox_yrot";
            this.checkBox_yrot.Size = new System.Drawing.Size(15, 14);
            this.checkBox_yrot.TabIndex = 5;
            // 
            // label_zrot
            // 
            this.label_zrot.AutoSize = true;
            this.label_zrot.Location = new System.Drawing.Point(12, 93);
            this.label_zrot.Name = "label_zrot";
            this.label_zrot.Text = "Rotation Z";
            // 
            // textBox_zrot
            // 
            this.textBox_zrot.Location = new System.Drawing.Point(90, 90);
            this.textBox_zrot.Name = "textBox_zrot";
            this.textBox_zrot.Size = new System.Drawing.Size(120, 20);
            this.textBox_zrot.TabIndex = 6;
            this.textBox_zrot.Text = "0";
            // 
            // checkBox_zrot
            // 
            this.checkBox_zrot.AutoSize = true;
            this.checkBox_zrot.Location = new System.Drawing.Point(220, 93);
            this.checkBox_zrot.Name = "checkBox_zrot";
            this.checkBox_zrot.Size = new System.Drawing.Size(15, 14);
            this.checkBox_zrot.TabIndex = 7;
            // 
            // label_xpos
            // 
            this.label_xpos.AutoSize = true;
            this.label_xpos.Location = new System.Drawing.Point(12, 119);
            this.label_xpos.Name = "label_xpos";
            this.label_xpos.Text = "Position X";
            // 
            // textBox_xpos
            // 
            this.textBox_xpos.Location = new System.Drawing.Point(90, 116);
            this.textBox_xpos.Name = "textBox_xpos";
            this.textBox_xpos.Size = new System.Drawing.Size(120, 20);
            this.textBox_xpos.TabIndex = 8;
            this.textBox_xpos.Text = "0";
            // 
            // checkBox_xpos
            // 
            this.checkBox_xpos.AutoSize = true;
            this.checkBox_xpos.Location = new System.Drawing.Point(220, 119);
            this.checkBox_xpos.Name = "checkBox_xpos";
            this.checkBox_xpos.Size = new System.Drawing.Size(15, 14);
            this.checkBox_xpos.TabIndex = 9;
            // 
            // label_ypos
            // 
            this.label_ypos.AutoSize = true;
            this.label_ypos.Location = new System.Drawing.Point(12, 145);
            this.label_ypos.Name = "label_ypos";
            this.label_ypos.Text = "Position Y";
            // 
            // textBox_ypos
            // 
            this.textBox_ypos.Location = new System.Drawing.Point(90, 142);
            this.textBox_ypos.Name = "textBox_ypos";
            this.textBox_ypos.Size = new System.Drawing.Size(120, 20);
            this.textBox_ypos.TabIndex = 10;
            this.textBox_ypos.Text = "0";
            // 
            // checkBox_ypos
            // 
            this.checkBox_ypos.AutoSize = true;
            this.checkBox_ypos.Location = new System.Drawing.Point(220, 145);
            this.checkBox_ypos.Name = "checkBox_ypos";
            this.checkBox_ypos.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ypos.TabIndex = 11;
            // 
            // label_zpos
            // 
            this.label_zpos.AutoSize = true;
            this.label_zpos.Location = new System.Drawing.Point(12, 171);
            this.label_zpos.Name = "label_zpos";
            this.label_zpos.Text = "Position Z";
            // 
            // textBox_zpos
            // 
            this.textBox_zpos.Location = new System.Drawing.Point(90, 168);
            this.textBox_zpos.Name = "textBox_zpos";
            this.textBox_zpos.Size = new System.Drawing.Size(120, 20);
            this.textBox_zpos.TabIndex = 12;
            this.textBox_zpos.Text = "0";
            // 
            // checkBox_zpos
            // 
            this.checkBox_zpos.AutoSize = true;
            this.checkBox_zpos.Location = new System.Drawing.Point(220, 171);
            this.checkBox_zpos.Name = "checkBox_zpos";
            this.checkBox_zpos.Size = new System.Drawing.Size(15, 14);
            this.checkBox_zpos.TabIndex = 13;
            // 
            // label_atr1
            // 
            this.label_atr1.AutoSize = true;
            this.label_atr1.Location = new System.Drawing.Point(12, 197);
            this.label_atr1.Name = "label_atr1";
            this.label_atr1.Text = "Attribute 1";
            // 
            // textBox_atr1
            // 
            this.textBox_atr1.Location = new System.Drawing.Point(90, 194);
            this.textBox_atr1.Name = "textBox_atr1";
            this.textBox_atr1.Size = new System.Drawing.Size(120, 20);
            this.textBox_atr1.TabIndex = 14;
            this.textBox_atr1.Text = "0";
            // 
            // checkBox_atr1
            // 
            this.checkBox_atr1.AutoSize = true;
            this.checkBox_atr1.Location = new System.Drawing.Point(220, 197);
            this.checkBox_atr1.Name = "checkBox_atr1";
            this.checkBox_atr1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_atr1.TabIndex = 15;
            // 
            // label_atr2
            // 
            this.label_atr2.AutoSize = true;
            this.label_atr2.Location = new System.Drawing.Point(12, 223);
            this.label_atr2.Name = "label_atr2";
            this.label_atr2.Text = "Attribute 2";
            // 
            // textBox_atr2
            // 
            this.textBox_atr2.Location = new System.Drawing.Point(90, 220);
            this.textBox_atr2.Name = "textBox_atr2";
            this.textBox_atr2.Size = new System.Drawing.Size(120, 20);
            this.textBox_atr2.TabIndex = 16;
            this.textBox_atr2.Text = "0";
            // 
            // checkBox_atr2
            // 
            this.checkBox_atr2.AutoSize = true;
            this.checkBox_atr2.Location = new System.Drawing.Point(220, 223);
            this.checkBox_atr2.Name = "checkBox_atr2";
            this.checkBox_atr2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_atr2.TabIndex = 17;
            // 
            // label_atr3
            // 
            this.label_atr3.AutoSize = true;
            this.label_atr3.Location = new System.Drawing.Point(12, 249);
            this.label_atr3.Name = "label_atr3";
            this.label_atr3.Text = "Attribute 3";
            // 
            // textBox_atr3
            // 
            this.textBox_atr3.Location = new System.Drawing.Point(90, 246);
            this.textBox_atr3.Name = "textBox_atr3";
            this.textBox_atr3.Size = new System.Drawing.Size(120, 20);
            this.textBox_atr3.TabIndex = 18;
            this.textBox_atr3.Text = "0";
            // 
            // checkBox_atr3
            // 
            this.checkBox_atr3.AutoSize = true;
            this.checkBox_atr3.Location = new System.Drawing.Point(220, 249);
            this.checkBox_atr3.Name = "checkBox_atr3";
            this.checkBox_atr3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_atr3.TabIndex = 19;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(54, 280);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 20;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(135, 280);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 21;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(264, 315);
            this.Controls.Add(this.label_type);
            this.Controls.Add(this.textBox_type);
            this.Controls.Add(this.checkBox_type);
            this.Controls.Add(this.label_xrot);
            this.Controls.Add(this.textBox_xrot);
            this.Controls.Add(this.checkBox_xrot);
            this.Controls.Add(this.label_yrot);
            this.Controls.Add(this.textBox_yrot);
            this.Controls.Add(this.checkBox_yrot);
            this.Controls.Add(this.label_zrot);
            this.Controls.Add(this.textBox_zrot);
            this.Controls.Add(this.checkBox_zrot);
            this.Controls.Add(this.label_xpos);
            this.Controls.Add(this.textBox_xpos);
            this.Controls.Add(this.checkBox_xpos);
            this.Controls.Add(this.label_ypos);
            this.Controls.Add(this.textBox_ypos);
            this.Controls.Add(this.checkBox_ypos);
            this.Controls.Add(this.label_zpos);
            this.Controls.Add(this.textBox_zpos);
            this.Controls.Add(this.checkBox_zpos);
            this.Controls.Add(this.label_atr1);
            this.Controls.Add(this.textBox_atr1);
            this.Controls.Add(this.checkBox_atr1);
            this.Controls.Add(this.label_atr2);
            this.Controls.Add(this.textBox_atr2);
            this.Controls.Add(this.checkBox_atr2);
            this.Controls.Add(this.label_atr3);
            this.Controls.Add(this.textBox_atr3);
            this.Controls.Add(this.checkBox_atr3);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Object";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_type;
        private System.Windows.Forms.TextBox textBox_type;
        public System.Windows.Forms.CheckBox checkBox_type;
        private System.Windows.Forms.Label label_xrot;
        private System.Windows.Forms.TextBox textBox_xrot;
        public System.Windows.Forms.CheckBox checkBox_xrot;
        private System.Windows.Forms.Label label_yrot;
        private System.Windows.Forms.TextBox textBox_yrot;
        public System.Windows.Forms.CheckBox checkBox_yrot;
        private System.Windows.Forms.Label label_zrot;
        private System.Windows.Forms.TextBox textBox_zrot;
        public System.Windows.Forms.CheckBox checkBox_zrot;
        private System.Windows.Forms.Label label_xpos;
        private System.Windows.Forms.TextBox textBox_xpos;
        public System.Windows.Forms.CheckBox checkBox_xpos;
        private System.Windows.Forms.Label label_ypos;
        private System.Windows.Forms.TextBox textBox_ypos;
        public System.Windows.Forms.CheckBox checkBox_ypos;
        private System.Windows.Forms.Label label_zpos;
        private System.Windows.Forms.TextBox textBox_zpos;
        public System.Windows.Forms.CheckBox checkBox_zpos;
        private System.Windows.Forms.Label label_atr1;
        private System.Windows.Forms.TextBox textBox_atr1;
        public System.Windows.Forms.CheckBox checkBox_atr1;
        private System.Windows.Forms.Label label_atr2;
        private System.Windows.Forms.TextBox textBox_atr2;
        public System.Windows.Forms.CheckBox checkBox_atr2;
        private System.Windows.Forms.Label label_atr3;
        private System.Windows.Forms.TextBox textBox_atr3;
        public System.Windows.Forms.CheckBox checkBox_atr3;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}