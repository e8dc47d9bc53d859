namespace CatanHelper {
    partial class HarborPicker {
        private System.Windows.Forms.RadioButton radioButton_general;
        private System.Windows.Forms.RadioButton radioButton_ore;
        private System.Windows.Forms.RadioButton radioButton_brick;
        private System.Windows.Forms.RadioButton radioButton_wheat;
        private System.Windows.Forms.RadioButton radioButton_wood;
        private System.Windows.Forms.RadioButton radioButton_wool;
        private System.Windows.Forms.Button button_done;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.radioButton_general = new System.Windows.Forms.RadioButton();
            this.radioButton_ore = new System.Windows.Forms.RadioButton();
            this.radioButton_brick = new System.Windows.Forms.RadioButton();
            this.radioButton_wheat = new System.Windows.Forms.RadioButton();
            this.radioButton_wood = new System.Windows.Forms.RadioButton();
            this.radioButton_wool = new System.Windows.Forms.RadioButton();
            this.button_done = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton_general
            // 
            this.radioButton_general.BackColor = System.Drawing.SystemColors.Highlight;
            this.radioButton_general.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.radioButton_general.Location = new System.Drawing.Point(6, 9);
            this.radioButton_general.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_general.Name = "radioButton_general";
            this.radioButton_general.Size = new System.Drawing.Size(107, 15);
            this.radioButton_general.TabIndex = 0;
            this.radioButton_general.TabStop = true;
            this.radioButton_general.Text = "?                  (3:1)";
            this.radioButton_general.UseVisualStyleBackColor = false;
            // 
            // radioButton_ore
            // 
            this.radioButton_ore.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.radioButton_ore.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.radioButton_ore.Location = new System.Drawing.Point(6, 27);
            this.radioButton_ore.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_ore.Name = "radioButton_ore";
            this.radioButton_ore.Size = new System.Drawing.Size(107, 15);
            this.radioButton_ore.TabIndex = 1;
            this.radioButton_ore.TabStop = true;
            this.radioButton_ore.Text = "Ore              (2:1)";
            this.radioButton_ore.UseVisualStyleBackColor = false;
            // 
            // radioButton_brick
            // 
            this.radioButton_brick.BackColor = System.Drawing.Color.DarkRed;
            this.radioButton_brick.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.radioButton_brick.Location = new System.Drawing.Point(6, 45);
            this.radioButton_brick.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_brick.Name = "radioButton_brick";
            this.radioButton_brick.Size = new System.Drawing.Size(107, 15);
            this.radioButton_brick.TabIndex = 2;
            this.radioButton_brick.TabStop = true;
            this.radioButton_brick.Text = "Brick            (2:1)";
            this.radioButton_brick.UseVisualStyleBackColor = false;
            // 
            // radioButton_wheat
            // 
            this.radioButton_wheat.BackColor = System.Drawing.Color.Gold;
            this.radioButton_wheat.Location = new System.Drawing.Point(6, 63);
            this.radioButton_wheat.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_wheat.Name = "radioButton_wheat";
            this.radioButton_wheat.Size = new System.Drawing.Size(107, 15);
            this.radioButton_wheat.TabIndex = 3;
            this.radioButton_wheat.TabStop = true;
            this.radioButton_wheat.Text = "Wheat         (2:1)";
            this.radioButton_wheat.UseVisualStyleBackColor = false;
            // 
            // radioButton_wood
            // 
            this.radioButton_wood.BackColor = System.Drawing.Color.DarkGreen;
            this.radioButton_wood.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.radioButton_wood.Location = new System.Drawing.Point(6, 82);
            this.radioButton_wood.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_wood.Name = "radioButton_wood";
            this.radioButton_wood.Size = new System.Drawing.Size(107, 15);
            this.radioButton_wood.TabIndex = 4;
            this.radioButton_wood.TabStop = true;
            this.radioButton_wood.Text = "Wood          (2:1)";
            this.radioButton_wood.UseVisualStyleBackColor = false;
            // 
            // radioButton_wool
            // 
            this.radioButton_wool.BackColor = System.Drawing.Color.Chartreuse;
            this.radioButton_wool.Location = new System.Drawing.Point(6, 100);
            this.radioButton_wool.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_wool.Name = "radioButton_wool";
            this.radioButton_wool.Size = new System.Drawing.Size(107, 15);
            this.radioButton_wool.TabIndex = 5;
            this.radioButton_wool.TabStop = true;
            this.radioButton_wool.Text = "Wool           (2:1)";
            this.radioButton_wool.UseVisualStyleBackColor = false;
            // 
            // button_done
            // 
            this.button_done.Location = new System.Drawing.Point(6, 119);
            this.button_done.Margin = new System.Windows.Forms.Padding(2);
            this.button_done.Name = "button_done";
            this.button_done.Size = new System.Drawing.Size(107, 19);
            this.button_done.TabIndex = 6;
            this.button_done.Text = "Done";
            this.button_done.UseVisualStyleBackColor = true;
            this.button_done.Click += new System.EventHandler(this.button_done_Click);
            // 
            // HarborPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(121, 143);
            this.Controls.Add(this.button_done);
            this.Controls.Add(this.radioButton_wool);
            this.Controls.Add(this.radioButton_wood);
            this.Controls.Add(this.radioButton_wheat);
            this.Controls.Add(this.radioButton_brick);
            this.Controls.Add(this.radioButton_ore);
            this.Controls.Add(this.radioButton_general);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HarborPicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Harbor Picker";
            this.ResumeLayout(false);
        }
    }
}
