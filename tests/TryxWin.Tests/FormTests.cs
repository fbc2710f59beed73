/*
 * Runs the main window on the test thread, each test in a fresh temporary working directory where
 * the window reads and writes player1.xml and player2.xml. Tests press buttons and menu items by
 * name through Click, pump messages with WaitFor until the status strip shows what they expect,
 * and answer modal dialogs through an Application.Idle handler registered before the click that
 * opens them. Open records each later status text in _Statuses, which Move counts. Parallel runs
 * are off because every test changes the process-wide current directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tryx;
using Xunit;
using MainWindow = TryxWin.TryxWin;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TryxWin.Tests
{
    /// <summary>
    /// Drives the main window as the program joins it, in a temporary working directory, so the
    /// players' settings files are the test's own.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Restored in Dispose before the temporary directory is deleted.
        /// </summary>
        private readonly string _OldDirectory = Environment.CurrentDirectory;
        private readonly List<string> _Statuses = new List<string>();

        public FormTests()
        {
            // xUnit builds a new instance for each test, so each test starts in its own empty
            // directory, with no settings files unless it saves them.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        public void Dispose()
        {
            string directory = Environment.CurrentDirectory;
            // Leaving the directory first lets it be deleted, as Windows won't remove a process's
            // current directory.
            Environment.CurrentDirectory = _OldDirectory;
            Directory.Delete(directory, true);
        }

        private MainWindow Open()
        {
            MainWindow form = new MainWindow();
            // Show runs the window's Load before the handler below is attached, so only status
            // changes after opening are recorded.
            form.Show();
            ToolStripItem label = ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items[0];
            label.TextChanged += (sender, e) => _Statuses.Add(label.Text);
            return form;
        }

        private static void SavePlayers(PlayerWinType type1, PlayerWinType type2)
        {
            // Bob starts with Circle, so Bob's prompt comes first and Ann plays Cross.
            new PlayerWin { Name = "Ann", Type = type1, Level = 5, Starts = false, Symbol = Symbol.Cross }.Save("player1.xml");
            new PlayerWin { Name = "Bob", Type = type2, Level = 3, Starts = true, Symbol = Symbol.Circle }.Save("player2.xml");
        }

        private static void Click(Form form, string name)
        {
            // A control of that name, such as a tile or a dialog button, is pressed directly; only
            // otherwise is the toolbar searched.
            Control[] controls = form.Controls.Find(name, true);
            if (controls.Length > 0)
            {
                ((Button)controls[0]).PerformClick();
                return;
            }
            foreach (ToolStripItem item in ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items)
            {
                // Plain buttons aren't drop-downs and give null, as does a name missing from
                // DropDownItems, so such items are skipped; the loop doesn't stop at a match.
                ToolStripItem found = item.Name == name ? item : (item as ToolStripDropDownItem)?.DropDownItems[name];
                found?.PerformClick();
            }
        }

        private static string Status(Form form)
        {
            return ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items[0].Text;
        }

        private static Image Tile(Form form, int x, int y)
        {
            // Tile buttons are named buttonTile_x_y; the tests take a null image for a free tile.
            return ((Button)form.Controls.Find(String.Format("buttonTile_{0}_{1}", x, y), true)[0]).Image;
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds, then a little longer, so the
        /// game worker is waiting for the next click.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // A condition that never holds fails the test after 20 seconds.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "Timed out.");
                // The tests run on the window's thread, so nothing the window does, and no status
                // change, happens unless its messages are pumped here.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Clicks a tile and waits for the status to change twice (a refusal and the prompt) or once.
        /// </summary>
        private void Move(Form form, int x, int y, int statuses = 1)
        {
            // Counted before the click, so only changes it causes count: with 4 recorded and
            // statuses 2, it waits until 6.
            int count = _Statuses.Count + statuses;
            Click(form, String.Format("buttonTile_{0}_{1}", x, y));
            WaitFor(() => _Statuses.Count >= count);
        }

        /// <summary>
        /// Answers the next window of type T that the program opens, from Application.Idle.
        /// </summary>
        private static void Answer<T>(Action<T> answer) where T : Form
        {
            // Declared before it is assigned so the lambda can unsubscribe itself.
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                // The main window is excluded, so Answer<Form> catches only a dialog.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible && !(form is MainWindow));
                if (dialog != null)
                {
                    Application.Idle -= handler;
                    answer(dialog);
                }
            };
            // Idle fires inside a modal dialog's own message loop, which is how the answer runs
            // while the click that opened it is still blocked.
            Application.Idle += handler;
        }

        [Fact]
        public void StartShowsTheBoardAndFallsBackToDefaults()
        {
            MainWindow form = Open();
            // With no settings files, player 1 is a starting human with Circle and player 2 a
            // MiniMax of level 3 with Cross.
            Assert.Equal("Start a new game!", Status(form));
            Assert.Equal(4, ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items.Count);
            form.Close();
            // These files exist only because closing the window saved them.
            PlayerWin player1 = PlayerWin.Load("player1.xml");
            PlayerWin player2 = PlayerWin.Load("player2.xml");
            Assert.Equal(new object[] { "Player 1", PlayerWinType.Human, true, Symbol.Circle },
                new object[] { player1.Name, player1.Type, player1.Starts, player1.Symbol });
            Assert.Equal(new object[] { "Player 2", PlayerWinType.MiniMax, 3, false, Symbol.Cross },
                new object[] { player2.Name, player2.Type, player2.Level, player2.Starts, player2.Symbol });
        }

        [Fact]
        public void NewGameLetsTheStarterMoveAndIsRefusedDuringAGame()
        {
            MainWindow form = Open();
            Click(form, "toolStripButtonNewGame");
            WaitFor(() => Status(form) == "Player 1, choose a tile.");
            List<string> refusals = new List<string>();
            // Each answer must be registered before its click, since the click returns only after
            // the modal box closes.
            Answer<Form>(box => { refusals.Add(box.GetType().Name); box.Close(); });
            Click(form, "toolStripButtonNewGame");
            Answer<Form>(box => { refusals.Add(box.GetType().Name); box.Close(); });
            Click(form, "setupFirstPlayerToolStripMenuItem");
            // Both requests were refused with a box, and the settings dialog never opened.
            Assert.Equal(2, refusals.Count);
            Assert.DoesNotContain("PlayerSettings", refusals);
            Assert.Equal("Player 1, choose a tile.", Status(form));
            form.Close();
        }

        [Fact]
        public void HumanMovePutsTheSymbolAndATakenTileIsRefused()
        {
            SavePlayers(PlayerWinType.Human, PlayerWinType.Human);
            MainWindow form = Open();
            Click(form, "toolStripButtonNewGame");
            WaitFor(() => Status(form) == "Bob, choose a tile.");
            Move(form, 0, 0);
            Assert.NotNull(Tile(form, 0, 0));
            // Ann clicking Bob's tile changes the status twice: the refusal, then her prompt
            // again.
            Move(form, 0, 0, 2);
            Assert.Equal("Ann, choose a tile.", Status(form));
            Move(form, 1, 0);
            Assert.NotNull(Tile(form, 1, 0));
            Assert.NotSame(Tile(form, 0, 0), Tile(form, 1, 0));
            Assert.Equal("Bob, choose a tile.", Status(form));
            form.Close();
        }

        [Fact]
        public void ComputerPlayersPlayToAWin()
        {
            SavePlayers(PlayerWinType.Random, PlayerWinType.MiniMax);
            MainWindow form = Open();
            Click(form, "toolStripButtonNewGame");
            // Random against MiniMax, with no clicks; the test relies on a win arriving within
            // WaitFor's 20 seconds.
            WaitFor(() => Status(form).EndsWith(" wins!"));
            form.Close();
        }

        [Fact]
        public void FourthSymbolRemovesTheOldestAndThreeInARowWins()
        {
            SavePlayers(PlayerWinType.Human, PlayerWinType.Human);
            MainWindow form = Open();
            Click(form, "toolStripButtonNewGame");
            WaitFor(() => Status(form) == "Bob, choose a tile.");
            // Bob plays (0,0), (2,1), (1,2), (2,2) and Ann (1,1), (0,1), (2,0); Bob's fourth
            // symbol on (2,2) clears (0,0), and no line is complete yet.
            int[] moves = { 0, 0, 1, 1, 2, 1, 0, 1, 1, 2, 2, 0, 2, 2 };
            for (int i = 0; i < moves.Length; i += 2)
            {
                Move(form, moves[i], moves[i + 1]);
            }
            Assert.Null(Tile(form, 0, 0));
            // Ann's fourth symbol goes on (0,0) and clears (1,1), leaving her (0,1), (2,0), (0,0)
            // with no line.
            Move(form, 0, 0);
            // Bob's fifth symbol on (0,2) clears (2,1), leaving (1,2), (2,2), (0,2): row 2 is
            // complete.
            Move(form, 0, 2);
            Assert.Equal("Bob wins!", Status(form));
            Assert.Null(Tile(form, 2, 1));
            form.Close();
        }

        [Fact]
        public void UndoAgainstAComputerTakesBackItsAnswerToo()
        {
            MainWindow form = Open();
            Click(form, "toolStripButtonNewGame");
            WaitFor(() => Status(form) == "Player 1, choose a tile.");
            Click(form, "buttonTile_1_1");
            // After the centre, no line can be completed within three turns, so MiniMax scores
            // every tile 0 and keeps the first free one it tries, (0,0).
            WaitFor(() => Status(form) == "Player 1, choose a tile." && Tile(form, 0, 0) != null);
            // One undo removes both the computer's answer and the human's move.
            Click(form, "toolStripButtonUndo");
            WaitFor(() => Tile(form, 1, 1) == null && Tile(form, 0, 0) == null);
            Assert.Equal("Player 1, choose a tile.", Status(form));
            form.Close();
        }

        [Fact]
        public void PlayerSettingsOkGivesTheOpponentTheOtherSymbolAndStartAndCancelKeeps()
        {
            MainWindow form = Open();
            // Index 1 is Cross, as the dialog maps an index to a Symbol by adding 1.
            Answer<PlayerSettings>(dialog =>
            {
                ((ComboBox)dialog.Controls.Find("comboBoxSymbol", true)[0]).SelectedIndex = 1;
                ((CheckBox)dialog.Controls.Find("checkBoxStarts", true)[0]).Checked = false;
                Click(dialog, "buttonOK");
            });
            Click(form, "setupFirstPlayerToolStripMenuItem");
            Answer<PlayerSettings>(dialog =>
            {
                dialog.Controls.Find("textBoxName", true)[0].Text = "Changed";
                Click(dialog, "buttonCancel");
            });
            Click(form, "setupFirstPlayerToolStripMenuItem");
            form.Close();
            PlayerWin player1 = PlayerWin.Load("player1.xml");
            PlayerWin player2 = PlayerWin.Load("player2.xml");
            // The window gives player 2 the other symbol and the start, and the cancelled name
            // change is gone.
            Assert.Equal(new object[] { "Player 1", Symbol.Cross, false, Symbol.Circle, true },
                new object[] { player1.Name, player1.Symbol, player1.Starts, player2.Symbol, player2.Starts });
        }

        [Fact]
        public void SettingsSavedOnClosingComeBackInTheNextWindow()
        {
            SavePlayers(PlayerWinType.Random, PlayerWinType.Human);
            Open().Close();
            PlayerWin player1 = PlayerWin.Load("player1.xml");
            Assert.Equal(new object[] { "Ann", PlayerWinType.Random, 5, false, Symbol.Cross },
                new object[] { player1.Name, player1.Type, player1.Level, player1.Starts, player1.Symbol });
        }

        [Fact]
        public void HelpOpensOneWindowAtATime()
        {
            MainWindow form = Open();
            Click(form, "helpToolStripMenuItem");
            Click(form, "helpToolStripMenuItem");
            // Single throws unless exactly one help window is open, so the second click opened
            // none.
            HelpWindow help = Application.OpenForms.OfType<HelpWindow>().Single();
            help.Close();
            Click(form, "helpToolStripMenuItem");
            Assert.NotSame(help, Application.OpenForms.OfType<HelpWindow>().Single());
            form.Close();
        }

        [Fact]
        public void AboutShowsTheProductAndClosesOnOk()
        {
            MainWindow form = Open();
            string product = null;
            Answer<AboutBoxTryxWin>(about =>
            {
                product = about.Controls.Find("labelProductName", true)[0].Text;
                Click(about, "okButton");
            });
            Click(form, "aboutTryxWinToolStripMenuItem");
            Assert.Equal("TryxWin", product);
            form.Close();
        }
    }
}
