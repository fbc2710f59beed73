namespace TryxWin
{
    partial class HelpWindow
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
            this.textBoxHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxHelp
            // 
            this.textBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.Name = "textBoxHelp";
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHelp.TabIndex = 0;
            this.textBoxHelp.Text = "The rules\r\n\r\n" +
                "Two players, circles against crosses, take turns putting their symbol on a free tile of the 3x3 board. " +
                "Each player keeps at most three symbols on the board: a player's fourth symbol removes that player's oldest one. " +
                "The first player with three symbols in a row, column or diagonal wins.\r\n\r\n" +
                "How to play\r\n\r\n" +
                "Start new game (the first toolbar button) starts a game. When it is your turn, click a free tile. " +
                "Undo last move takes back the last move; against a computer it also takes back the computer's answer.\r\n\r\n" +
                "Settings > Setup First Player and Setup Second Player set a player's name, symbol, whether the player starts, and type: " +
                "Human (clicks the tiles), MiniMax (a computer that looks Level turns ahead) or Random (a computer that takes a random free tile). " +
                "Settings can't be changed during a game. They are kept when the window closes.";
            // 
            // HelpWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.textBoxHelp);
            this.Name = "HelpWindow";
            this.Text = "Help on the game";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxHelp;
    }
}
