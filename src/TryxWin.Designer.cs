namespace TryxWin
{
    partial class TryxWin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TryxWin));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewGame = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButtonSettings = new System.Windows.Forms.ToolStripDropDownButton();
            this.setupFirstPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupSecondPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButtonHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutTryxWinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTile_2_2 = new System.Windows.Forms.Button();
            this.buttonTile_1_2 = new System.Windows.Forms.Button();
            this.buttonTile_0_2 = new System.Windows.Forms.Button();
            this.buttonTile_2_1 = new System.Windows.Forms.Button();
            this.buttonTile_1_1 = new System.Windows.Forms.Button();
            this.buttonTile_0_1 = new System.Windows.Forms.Button();
            this.buttonTile_2_0 = new System.Windows.Forms.Button();
            this.buttonTile_1_0 = new System.Windows.Forms.Button();
            this.buttonTile_0_0 = new System.Windows.Forms.Button();
            this.backgroundGame = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewGame,
            this.toolStripButtonUndo,
            this.toolStripDropDownButtonSettings,
            this.toolStripDropDownButtonHelp});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(292, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonNewGame
            // 
            this.toolStripButtonNewGame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewGame.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewGame.Image")));
            this.toolStripButtonNewGame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewGame.Name = "toolStripButtonNewGame";
            this.toolStripButtonNewGame.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNewGame.Text = "Start new game";
            this.toolStripButtonNewGame.Click += new System.EventHandler(this.toolStripButtonNewGame_Click);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUndo.Image")));
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUndo.Text = "Undo last move";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripDropDownButtonSettings
            // 
            this.toolStripDropDownButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupFirstPlayerToolStripMenuItem,
            this.setupSecondPlayerToolStripMenuItem});
            this.toolStripDropDownButtonSettings.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonSettings.Image")));
            this.toolStripDropDownButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonSettings.Name = "toolStripDropDownButtonSettings";
            this.toolStripDropDownButtonSettings.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButtonSettings.Text = "Settings";
            // 
            // setupFirstPlayerToolStripMenuItem
            // 
            this.setupFirstPlayerToolStripMenuItem.Name = "setupFirstPlayerToolStripMenuItem";
            this.setupFirstPlayerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.setupFirstPlayerToolStripMenuItem.Text = "Setup First Player";
            this.setupFirstPlayerToolStripMenuItem.Click += new System.EventHandler(this.setupFirstPlayerToolStripMenuItem_Click);
            // 
            // setupSecondPlayerToolStripMenuItem
            // 
            this.setupSecondPlayerToolStripMenuItem.Name = "setupSecondPlayerToolStripMenuItem";
            this.setupSecondPlayerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.setupSecondPlayerToolStripMenuItem.Text = "Setup Second Player";
            this.setupSecondPlayerToolStripMenuItem.Click += new System.EventHandler(this.setupSecondPlayerToolStripMenuItem_Click);
            // 
            // toolStripDropDownButtonHelp
            // 
            this.toolStripDropDownButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.aboutTryxWinToolStripMenuItem});
            this.toolStripDropDownButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonHelp.Image")));
            this.toolStripDropDownButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonHelp.Name = "toolStripDropDownButtonHelp";
            this.toolStripDropDownButtonHelp.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButtonHelp.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.helpToolStripMenuItem.Text = "Help on the game";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // aboutTryxWinToolStripMenuItem
            // 
            this.aboutTryxWinToolStripMenuItem.Name = "aboutTryxWinToolStripMenuItem";
            this.aboutTryxWinToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.aboutTryxWinToolStripMenuItem.Text = "About TryxWin";
            this.aboutTryxWinToolStripMenuItem.Click += new System.EventHandler(this.aboutTryxWinToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 251);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(292, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(96, 17);
            this.toolStripStatusLabel1.Text = "Start a new game!";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.35294F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.29412F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.35294F));
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_2_2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_1_2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_0_2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_2_1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_1_1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_0_1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_2_0, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_1_0, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonTile_0_0, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.35294F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.29412F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.35294F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(292, 226);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // buttonTile_2_2
            // 
            this.buttonTile_2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_2_2.Location = new System.Drawing.Point(200, 155);
            this.buttonTile_2_2.Name = "buttonTile_2_2";
            this.buttonTile_2_2.Size = new System.Drawing.Size(89, 68);
            this.buttonTile_2_2.TabIndex = 8;
            this.buttonTile_2_2.UseVisualStyleBackColor = true;
            this.buttonTile_2_2.Click += new System.EventHandler(this.buttonTile_2_2_Click);
            // 
            // buttonTile_1_2
            // 
            this.buttonTile_1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_1_2.Location = new System.Drawing.Point(97, 155);
            this.buttonTile_1_2.Name = "buttonTile_1_2";
            this.buttonTile_1_2.Size = new System.Drawing.Size(97, 68);
            this.buttonTile_1_2.TabIndex = 7;
            this.buttonTile_1_2.UseVisualStyleBackColor = true;
            this.buttonTile_1_2.Click += new System.EventHandler(this.buttonTile_1_2_Click);
            // 
            // buttonTile_0_2
            // 
            this.buttonTile_0_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_0_2.Location = new System.Drawing.Point(3, 155);
            this.buttonTile_0_2.Name = "buttonTile_0_2";
            this.buttonTile_0_2.Size = new System.Drawing.Size(88, 68);
            this.buttonTile_0_2.TabIndex = 6;
            this.buttonTile_0_2.UseVisualStyleBackColor = true;
            this.buttonTile_0_2.Click += new System.EventHandler(this.buttonTile_0_2_Click);
            // 
            // buttonTile_2_1
            // 
            this.buttonTile_2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_2_1.Location = new System.Drawing.Point(200, 76);
            this.buttonTile_2_1.Name = "buttonTile_2_1";
            this.buttonTile_2_1.Size = new System.Drawing.Size(89, 73);
            this.buttonTile_2_1.TabIndex = 5;
            this.buttonTile_2_1.UseVisualStyleBackColor = true;
            this.buttonTile_2_1.Click += new System.EventHandler(this.buttonTile_2_1_Click);
            // 
            // buttonTile_1_1
            // 
            this.buttonTile_1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_1_1.Location = new System.Drawing.Point(97, 76);
            this.buttonTile_1_1.Name = "buttonTile_1_1";
            this.buttonTile_1_1.Size = new System.Drawing.Size(97, 73);
            this.buttonTile_1_1.TabIndex = 4;
            this.buttonTile_1_1.UseVisualStyleBackColor = true;
            this.buttonTile_1_1.Click += new System.EventHandler(this.buttonTile_1_1_Click);
            // 
            // buttonTile_0_1
            // 
            this.buttonTile_0_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_0_1.Location = new System.Drawing.Point(3, 76);
            this.buttonTile_0_1.Name = "buttonTile_0_1";
            this.buttonTile_0_1.Size = new System.Drawing.Size(88, 73);
            this.buttonTile_0_1.TabIndex = 3;
            this.buttonTile_0_1.UseVisualStyleBackColor = true;
            this.buttonTile_0_1.Click += new System.EventHandler(this.buttonTile_0_1_Click);
            // 
            // buttonTile_2_0
            // 
            this.buttonTile_2_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_2_0.Location = new System.Drawing.Point(200, 3);
            this.buttonTile_2_0.Name = "buttonTile_2_0";
            this.buttonTile_2_0.Size = new System.Drawing.Size(89, 67);
            this.buttonTile_2_0.TabIndex = 2;
            this.buttonTile_2_0.UseVisualStyleBackColor = true;
            this.buttonTile_2_0.Click += new System.EventHandler(this.buttonTile_2_0_Click);
            // 
            // buttonTile_1_0
            // 
            this.buttonTile_1_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_1_0.Location = new System.Drawing.Point(97, 3);
            this.buttonTile_1_0.Name = "buttonTile_1_0";
            this.buttonTile_1_0.Size = new System.Drawing.Size(97, 67);
            this.buttonTile_1_0.TabIndex = 1;
            this.buttonTile_1_0.UseVisualStyleBackColor = true;
            this.buttonTile_1_0.Click += new System.EventHandler(this.buttonTile_1_0_Click);
            // 
            // buttonTile_0_0
            // 
            this.buttonTile_0_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTile_0_0.Location = new System.Drawing.Point(3, 3);
            this.buttonTile_0_0.Name = "buttonTile_0_0";
            this.buttonTile_0_0.Size = new System.Drawing.Size(88, 67);
            this.buttonTile_0_0.TabIndex = 0;
            this.buttonTile_0_0.UseVisualStyleBackColor = true;
            this.buttonTile_0_0.Click += new System.EventHandler(this.buttonTile_0_0_Click);
            // 
            // backgroundGame
            // 
            this.backgroundGame.WorkerSupportsCancellation = true;
            // 
            // TryxWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TryxWin";
            this.Text = "TryxWin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TryxWin_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonTile_0_0;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewGame;
        private System.Windows.Forms.Button buttonTile_2_2;
        private System.Windows.Forms.Button buttonTile_1_2;
        private System.Windows.Forms.Button buttonTile_0_2;
        private System.Windows.Forms.Button buttonTile_2_1;
        private System.Windows.Forms.Button buttonTile_1_1;
        private System.Windows.Forms.Button buttonTile_0_1;
        private System.Windows.Forms.Button buttonTile_2_0;
        private System.Windows.Forms.Button buttonTile_1_0;
        private System.ComponentModel.BackgroundWorker backgroundGame;
        private System.Windows.Forms.ToolStripButton toolStripButtonUndo;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonSettings;
        private System.Windows.Forms.ToolStripMenuItem setupFirstPlayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupSecondPlayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonHelp;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutTryxWinToolStripMenuItem;
    }
}
