using System.Windows.Forms;

namespace TryxWin
{
    /// <summary>
    /// The rules and how to play, as read-only text.
    /// </summary>
    public partial class HelpWindow : Form
    {
        public HelpWindow()
        {
            InitializeComponent();
        }
    }
}
