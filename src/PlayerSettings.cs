using System;
using System.Windows.Forms;
using Tryx;

namespace TryxWin
{
    /// <summary>
    /// Edits one player's settings; OK writes the controls back into Player, Cancel leaves it.
    /// </summary>
    public partial class PlayerSettings : Form
    {
        /// <summary>
        /// "Player 1" or "Player 2", shown in the title.
        /// </summary>
        public string PlayerTag { get; set; }

        public PlayerWin Player { get; set; }

        public PlayerSettings()
        {
            InitializeComponent();
        }

        private void PlayerSettings_Load(object sender, EventArgs e)
        {
            Text = PlayerTag;
            textBoxName.Text = Player.Name;
            // The items are listed in the order of the enums, Symbol.None left out.
            comboBoxType.SelectedIndex = (int)Player.Type;
            numericUpDownLevel.Value = Player.Level;
            comboBoxSymbol.SelectedIndex = (int)Player.Symbol - 1;
            checkBoxStarts.Checked = Player.Starts;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Player.Name = textBoxName.Text;
            Player.Type = (PlayerWinType)comboBoxType.SelectedIndex;
            Player.Level = (int)numericUpDownLevel.Value;
            Player.Symbol = (Symbol)(comboBoxSymbol.SelectedIndex + 1);
            Player.Starts = checkBoxStarts.Checked;
        }
    }
}
