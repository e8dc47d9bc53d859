namespace CatanHelper {
    partial class HexPicker {
        private System.Windows.Forms.RadioButton radioButton_forest;
        private System.Windows.Forms.RadioButton radioButton_fields;
        private System.Windows.Forms.RadioButton radioButton_hills;
        private System.Windows.Forms.RadioButton radioButton_mountains;
        private System.Windows.Forms.RadioButton radioButton_plains;
        private System.Windows.Forms.Button button_done;
        private System.Windows.Forms.RadioButton radioButton_desert;
        private System.Windows.Forms.ComboBox comboBox_probability;
        private System.Windows.Forms.Label label_probability;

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
            this.radioButton_forest = new System.Windows.Forms.RadioButton();
            this.radioButton_fields = new System.Windows.Forms.RadioButton();
            this.radioButton_hills = new System.Windows.Forms.RadioButton();
            this.radioButton_mountains = new System.Windows.Forms.RadioButton();
            this.radioButton_plains = new System.Windows.Forms.RadioButton();
            this.button_done = new System.Windows.Forms.Button();
            this.radioButton_desert = new System.Windows.Forms.RadioButton();
            this.comboBox_probability = new System.Windows.Forms.ComboBox();
            this.label_probability = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioButton_forest
            // 
            this.radioButton_forest.BackColor = System.Drawing.Color.DarkGreen;
            this.radioButton_forest.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.radioButton_forest.Location = new System.Drawing.Point(4, 61);
            this.radioButton_forest.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_forest.Name = "radioButton_forest";
            this.radioButton_forest.Size = new System.Drawing.Size(75, 17);
            this.radioButton_forest.TabIndex = 2;
            this.radioButton_forest.TabStop = true;
            this.radioButton_forest.Text = "Forest ";
            this.radioButton_forest.UseVisualStyleBackColor = false;
            // 
            // radioButton_fields
            // 
            this.radioButton_fields.BackColor = System.Drawing.Color.Gold;
            this.radioButton_fields.Location = new System.Drawing.Point(83, 43);
            this.radioButton_fields.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_fields.Name = "radioButton_fields";
            this.radioButton_fields.Size = new System.Drawing.Size(75, 17);
            this.radioButton_fields.TabIndex = 3;
            this.radioButton_fields.TabStop = true;
            this.radioButton_fields.Text = "Fields       ";
            this.radioButton_fields.UseVisualStyleBackColor = false;
            // 
            // radioButton_hills
            // 
            this.radioButton_hills.BackColor = System.Drawing.Color.DarkRed;
            this.radioButton_hills.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.radioButton_hills.Location = new System.Drawing.Point(4, 43);
            this.radioButton_hills.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_hills.Name = "radioButton_hills";
            this.radioButton_hills.Size = new System.Drawing.Size(75, 17);
            this.radioButton_hills.TabIndex = 4;
            this.radioButton_hills.TabStop = true;
            this.radioButton_hills.Text = "Hills    ";
            this.radioButton_hills.UseVisualStyleBackColor = false;
            // 
            // radioButton_mountains
            // 
            this.radioButton_mountains.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.radioButton_mountains.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.radioButton_mountains.Location = new System.Drawing.Point(83, 61);
            this.radioButton_mountains.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_mountains.Name = "radioButton_mountains";
            this.radioButton_mountains.Size = new System.Drawing.Size(75, 17);
            this.radioButton_mountains.TabIndex = 5;
            this.radioButton_mountains.TabStop = true;
            this.radioButton_mountains.Text = "Mountains";
            this.radioButton_mountains.UseVisualStyleBackColor = false;
            // 
            // radioButton_plains
            // 
            this.radioButton_plains.BackColor = System.Drawing.Color.Chartreuse;
            this.radioButton_plains.Location = new System.Drawing.Point(4, 80);
            this.radioButton_plains.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_plains.Name = "radioButton_plains";
            this.radioButton_plains.Size = new System.Drawing.Size(75, 17);
            this.radioButton_plains.TabIndex = 6;
            this.radioButton_plains.TabStop = true;
            this.radioButton_plains.Text = "Plains ";
            this.radioButton_plains.UseVisualStyleBackColor = false;
            // 
            // button_done
            // 
            this.button_done.Location = new System.Drawing.Point(4, 101);
            this.button_done.Margin = new System.Windows.Forms.Padding(2);
            this.button_done.Name = "button_done";
            this.button_done.Size = new System.Drawing.Size(154, 23);
            this.button_done.TabIndex = 7;
            this.button_done.Text = "Done";
            this.button_done.UseVisualStyleBackColor = true;
            this.button_done.Click += new System.EventHandler(this.button_done_Click);
            // 
            // radioButton_desert
            // 
            this.radioButton_desert.BackColor = System.Drawing.Color.Goldenrod;
            this.radioButton_desert.ForeColor = System.Drawing.SystemColors.Info;
            this.radioButton_desert.Location = new System.Drawing.Point(83, 80);
            this.radioButton_desert.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_desert.Name = "radioButton_desert";
            this.radioButton_desert.Size = new System.Drawing.Size(75, 17);
            this.radioButton_desert.TabIndex = 9;
            this.radioButton_desert.TabStop = true;
            this.radioButton_desert.Text = "Desert";
            this.radioButton_desert.UseVisualStyleBackColor = false;
            // 
            // comboBox_probability
            // 
            this.comboBox_probability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_probability.FormattingEnabled = true;
            this.comboBox_probability.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox_probability.Location = new System.Drawing.Point(68, 12);
            this.comboBox_probability.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_probability.Name = "comboBox_probability";
            this.comboBox_probability.Size = new System.Drawing.Size(92, 21);
            this.comboBox_probability.TabIndex = 10;
            // 
            // label_probability
            // 
            this.label_probability.AutoSize = true;
            this.label_probability.Location = new System.Drawing.Point(8, 14);
            this.label_probability.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_probability.Name = "label_probability";
            this.label_probability.Size = new System.Drawing.Size(58, 13);
            this.label_probability.TabIndex = 11;
            this.label_probability.Text = "Probability:";
            // 
            // HexPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(163, 127);
            this.Controls.Add(this.label_probability);
            this.Controls.Add(this.comboBox_probability);
            this.Controls.Add(this.radioButton_desert);
            this.Controls.Add(this.button_done);
            this.Controls.Add(this.radioButton_plains);
            this.Controls.Add(this.radioButton_mountains);
            this.Controls.Add(this.radioButton_hills);
            this.Controls.Add(this.radioButton_fields);
            this.Controls.Add(this.radioButton_forest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HexPicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hex Picker";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
