namespace CatanHelper {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        private CatanBoardDisplay catanBoard;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.Button button_analyzeBoard;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.catanBoard = new CatanBoardDisplay();
            this.button_analyzeBoard = new System.Windows.Forms.Button();
            this.tableLayoutPanel_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.ColumnCount = 1;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Controls.Add(this.catanBoard, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.button_analyzeBoard, 0, 1);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.RowCount = 2;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(512, 399);
            this.tableLayoutPanel_main.TabIndex = 1;
            // 
            // catanBoard
            // 
            this.catanBoard.BackColor = System.Drawing.Color.CornflowerBlue;
            this.catanBoard.BackgroundImage = global::CatanHelper.Properties.Resources.waterBackground;
            this.catanBoard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.catanBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catanBoard.Location = new System.Drawing.Point(3, 3);
            this.catanBoard.Name = "catanBoard";
            this.catanBoard.Size = new System.Drawing.Size(506, 343);
            this.catanBoard.TabIndex = 0;
            this.catanBoard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.catanBoard_MouseClick);
            // 
            // button_analyzeBoard
            // 
            this.button_analyzeBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_analyzeBoard.Location = new System.Drawing.Point(3, 352);
            this.button_analyzeBoard.Name = "button_analyzeBoard";
            this.button_analyzeBoard.Size = new System.Drawing.Size(506, 44);
            this.button_analyzeBoard.TabIndex = 1;
            this.button_analyzeBoard.Text = "Analyze Board";
            this.button_analyzeBoard.UseVisualStyleBackColor = true;
            this.button_analyzeBoard.Click += new System.EventHandler(this.button_analyzeBoard_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 399);
            this.Controls.Add(this.tableLayoutPanel_main);
            this.Name = "MainForm";
            this.Text = "Catan Helper";
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
