/*
 * A Windows Forms front end for a 3×3 tile game that runs the game loop on a BackgroundWorker and
 * serves as the IPicker for human players. Starting a game binds each engine Player to a picker
 * chosen from its PlayerWin settings (the form itself, a minimax strategy or a random one), then
 * launches the worker. The worker calls PlayTurn repeatedly. A human turn ends up in Pick on the
 * worker thread, which blocks on an AutoResetEvent until a tile click, an undo or form closing
 * sets it. Status text and board redraws go back to the UI thread through Invoke, and player
 * settings are loaded from XML at construction and saved on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Tryx;
using System.Runtime.Serialization;

namespace TryxWin
{
    public partial class TryxWin : Form, IPicker
    {
        /// <summary>
        /// Relative paths, so both files are read and written in the process's current working
        /// directory.
        /// </summary>
        private const string _Player1FilePath = "player1.xml";
        private const string _Player2FilePath = "player2.xml";
        private Game _Game = new Game();
        /// <summary>
        /// Index 0 holds the settings for _Game.Player1 and index 1 for _Game.Player2; GetWinPlayer
        /// and the settings menu rely on this pairing.
        /// </summary>
        private PlayerWin[] _Players = new PlayerWin[2];
        private Bitmap _Cross;
        private Bitmap _Circle;
        /// <summary>
        /// Handshake between the two threads: the UI thread sets it, and Pick waits on it on the
        /// worker thread. It starts unsignaled, and one successful wait resets it automatically.
        /// </summary>
        private AutoResetEvent _Chosen = new AutoResetEvent(false);
        /// <summary>
        /// Written by a click on the UI thread and read by Pick on the worker after the wait
        /// returns.
        /// </summary>
        private Tile _ChosenTile;
        private bool _UndoRequest;
        private HelpWindow _HelpWindow;

        /// <summary>
        /// Delegates let the worker hand work to the UI thread with Invoke, since controls may only
        /// be touched there.
        /// </summary>
        private delegate void BoardUpdater();
        private BoardUpdater Updater;
        private delegate void MessageSetter(string message);
        private MessageSetter SetMessage;

        public TryxWin()
        {
            InitializeComponent();
            SetMessage = (string message) =>
                {
                    toolStripStatusLabel1.Text = message;
                };
            Updater = UpdateBoard;
            // If either load throws, both players fall back to defaults, so a good player1 file is
            // discarded when player2 fails.
            try
            {
                _Players[0] = PlayerWin.Load(_Player1FilePath);
                _Players[1] = PlayerWin.Load(_Player2FilePath);
            }
            catch (Exception)
            {
                _Players[0] = new PlayerWin();
                _Players[0].Name = "Player 1";
                _Players[0].Type = PlayerWinType.Human;
                _Players[0].Level = 1;
                _Players[0].Starts = true;
                _Players[0].Symbol = Symbol.Circle;
                _Players[1] = new PlayerWin();
                _Players[1].Name = "Player 2";
                _Players[1].Type = PlayerWinType.MiniMax;
                _Players[1].Level = 3;
                // Derived from player 1 so exactly one player starts.
                _Players[1].Starts = !_Players[0].Starts;
                _Players[1].Symbol = Symbol.Cross;
            }
            _Cross = new Bitmap(Properties.Resources.ImageCross);
            // Magenta becomes transparent so the button face shows around the symbol.
            _Cross.MakeTransparent(Color.Magenta);
            _Circle = new Bitmap(Properties.Resources.ImageCircle);
            _Circle.MakeTransparent(Color.Magenta);
            backgroundGame.DoWork += new DoWorkEventHandler(backgroundGame_DoWork);
        }

        /// <summary>
        /// Each pass announces whose turn it is, plays one turn and redraws the board. The loop
        /// ends once CheckWinner returns non-null. A CancelGameException ends the worker at once
        /// without a winner message, and any other exception is shown in the status bar before the
        /// same turn is tried again.
        /// </summary>
        void backgroundGame_DoWork(object sender, DoWorkEventArgs e)
        {
            string state;
            do
            {
                try
                {
                    if (GetWinPlayer(_Game.CurrentPlayer).Type == PlayerWinType.Human)
                    {
                        state = String.Format("{0}, choose a tile.", GetWinPlayer(_Game.CurrentPlayer).Name);
                    }
                    else
                    {
                        state = String.Format("{0} is thinking...", GetWinPlayer(_Game.CurrentPlayer).Name);
                    }
                    // Control.Invoke blocks the worker until the UI thread has run the delegate.
                    this.Invoke(SetMessage, state);
                    _Game.PlayTurn();
                    this.Invoke(Updater);
                }
                catch (CancelGameException)
                {
                    return;
                }
                catch (UndoRequestException)
                {
                    try
                    {
                        // One turn is undone, and a second one too if the player to move is then
                        // not human. Example: human X against computer O, with both having moved;
                        // undo removes O's move, the computer would then be to move, so X's move
                        // is undone as well and X is to move again.
                        _Game.UndoTurn();
                        if (GetWinPlayer(_Game.CurrentPlayer).Type != PlayerWinType.Human)
                        {
                            _Game.UndoTurn();
                        }
                    }
                    catch (ApplicationException) { }
                    this.Invoke(Updater);
                }
                catch (Exception exc)
                {
                    this.Invoke(SetMessage, exc.Message);
                }
            } while (_Game.CheckWinner() == null);
            this.Invoke(SetMessage, String.Format("{0} wins!", GetWinPlayer(_Game.CheckWinner()).Name));
        }
        /// <summary>
        /// Compares by reference against the engine's two players and throws for any other value,
        /// including null.
        /// </summary>
        private PlayerWin GetWinPlayer(Player player)
        {
            if (player == _Game.Player1)
            {
                return _Players[0];
            }
            if (player == _Game.Player2)
            {
                return _Players[1];
            }
            throw new ApplicationException("Player not found.");
        }
        private void SetWinPlayer(Player player)
        {
            PlayerWin winplayer = GetWinPlayer(player);
            // Starts as the form itself; the Random case ignores the stored level.
            IPicker picker = this;
            switch(winplayer.Type)
            {
                case PlayerWinType.Human:
                    picker = this;
                    break;
                case PlayerWinType.MiniMax:
                    // A fresh strategy is built for every new game and given the live game and the
                    // saved level.
                    IntelligenceMiniMax miniMaxStrategy = new IntelligenceMiniMax();
                    miniMaxStrategy.RealGame = _Game;
                    miniMaxStrategy.IntelligenceLevel = winplayer.Level;
                    picker = miniMaxStrategy;
                    break;
                case PlayerWinType.Random:
                    picker = new IntelligenceRandom();
                    break;
            }
            player.SetPicker(picker);
            // The symbol is copied from the settings each time a game starts, so edits made
            // between games take effect here.
            player.Symbol = winplayer.Symbol;
        }
        private void toolStripButtonNewGame_Click(object sender, EventArgs e)
        {
            // Only one game runs at a time, and a finished game frees the worker for the next.
            if (backgroundGame.IsBusy)
            {
                MessageBox.Show("You are still playing a game.");
                return;
            }
            // Clears any leftover click or undo so it cannot count as the first move.
            ResetChoice();            
            SetWinPlayer(_Game.Player1);
            SetWinPlayer(_Game.Player2);
            if (_Players[0].Starts)
            {
                _Game.StartGame(_Game.Player1);
            }
            else
            {
                _Game.StartGame(_Game.Player2);
            }
            UpdateBoard();
            // The game is already started on the UI thread, so the worker only plays turns.
            backgroundGame.RunWorkerAsync();
        }
        private void UpdateBoard()
        {
            // In the designer each buttonTile_x_y sits in column x and row y, matching GetTile(x,
            // y) in UpdateButton.
            UpdateButton(buttonTile_0_0, 0, 0);
            UpdateButton(buttonTile_0_1, 0, 1);
            UpdateButton(buttonTile_0_2, 0, 2);

            UpdateButton(buttonTile_1_0, 1, 0);
            UpdateButton(buttonTile_1_1, 1, 1);
            UpdateButton(buttonTile_1_2, 1, 2);

            UpdateButton(buttonTile_2_0, 2, 0);
            UpdateButton(buttonTile_2_1, 2, 1);
            UpdateButton(buttonTile_2_2, 2, 2);
        }

        private void UpdateButton(Button button, int x, int y)
        {
            Tile tile = _Game.Board.GetTile(x, y);
            // Symbols other than the three handled leave the button's current image unchanged.
            switch (tile.State)
            {
                case Symbol.None:
                    button.Image = null;
                    break;
                case Symbol.Circle:
                    button.Image = _Circle;
                    break;
                case Symbol.Cross:
                    button.Image = _Cross;
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Pick calls ResetChoice before it waits, so clicks made while no
        /// human is being asked are discarded.
        /// </summary>
        private void ChooseTile(int x, int y)
        {
            _ChosenTile = _Game.Board.GetTile(x, y);
            _Chosen.Set();
        }

        private void ResetChoice()
        {
            _ChosenTile = null;
            _Chosen.Reset();
            _UndoRequest = false;
        }
        /// <summary>
        /// Runs on the worker thread and ignores both parameters. Cancellation is checked before
        /// undo, so closing the form wins over a pending undo; otherwise the clicked tile is
        /// returned.
        /// </summary>
        public Tile Pick(Player player, Board board)
        {
            ResetChoice();
            _Chosen.WaitOne();
            if (backgroundGame.CancellationPending)
            {
                throw new CancelGameException();
            }
            if (_UndoRequest)
            {
                // The flag is cleared before throwing so the next Pick does not see the same
                // request again.
                _UndoRequest = false;
                throw new UndoRequestException();
            }
            return _ChosenTile;
        }

        private void buttonTile_0_0_Click(object sender, EventArgs e)
        {
            ChooseTile(0, 0);
        }

        private void buttonTile_1_0_Click(object sender, EventArgs e)
        {
            ChooseTile(1, 0);
        }
        private void buttonTile_2_0_Click(object sender, EventArgs e)
        {
            ChooseTile(2, 0);
        }

        private void buttonTile_0_1_Click(object sender, EventArgs e)
        {
            ChooseTile(0, 1);
        }

        private void buttonTile_1_1_Click(object sender, EventArgs e)
        {
            ChooseTile(1, 1);
        }

        private void buttonTile_2_1_Click(object sender, EventArgs e)
        {
            ChooseTile(2, 1);
        }

        private void buttonTile_0_2_Click(object sender, EventArgs e)
        {
            ChooseTile(0, 2);
        }

        private void buttonTile_1_2_Click(object sender, EventArgs e)
        {
            ChooseTile(1, 2);
        }

        private void buttonTile_2_2_Click(object sender, EventArgs e)
        {
            ChooseTile(2, 2);
        }

        /// <summary>
        /// Takes effect only while Pick is waiting; a request made earlier is cleared by
        /// ResetChoice.
        /// </summary>
        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            _UndoRequest = true;
            _Chosen.Set();
        }

        /// <summary>
        /// The dialog edits a copy, which is written back only on OK. The opponent is then forced
        /// to the other symbol and the other starting flag. Example: player 1 chooses Cross and to
        /// start, so player 2 becomes Circle and does not start.
        /// </summary>
        private void ChangePlayerSettings(PlayerWin player)
        {
            if (backgroundGame.IsBusy)
            {
                MessageBox.Show("You can't change settings during a game.");
                return;
            }
            PlayerSettings playerSettings = new PlayerSettings();
            if (player == _Players[0])
            {
                playerSettings.PlayerTag = "Player 1";
            }
            else
            {
                playerSettings.PlayerTag = "Player 2";
            }
            playerSettings.Player = new PlayerWin();
            playerSettings.Player.Level = player.Level;
            playerSettings.Player.Name = player.Name;
            playerSettings.Player.Starts = player.Starts;
            playerSettings.Player.Symbol = player.Symbol;
            playerSettings.Player.Type = player.Type;
            if (playerSettings.ShowDialog() == DialogResult.OK)
            {
                PlayerWin opponent;
                if (player == _Players[0])
                {
                    opponent = _Players[1];
                }
                else
                {
                    opponent = _Players[0];
                }
                player.Level = playerSettings.Player.Level;
                player.Name = playerSettings.Player.Name;
                player.Type = playerSettings.Player.Type;
                player.Symbol = playerSettings.Player.Symbol;
                if (player.Symbol == Symbol.Circle)
                {
                    opponent.Symbol = Symbol.Cross;
                }
                else
                {
                    opponent.Symbol = Symbol.Circle;
                }
                player.Starts = playerSettings.Player.Starts;
                if (player.Starts)
                {
                    opponent.Starts = false;
                }
                else
                {
                    opponent.Starts = true;
                }
            }
        }

        private void setupFirstPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePlayerSettings(_Players[0]);
        }

        private void setupSecondPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePlayerSettings(_Players[1]);
        }

        private void TryxWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends a game whose human player is waiting in Pick.
            backgroundGame.CancelAsync();
            _Chosen.Set();
            // Saved on every close, so the constructor reloads these values on the next start.
            _Players[0].Save(_Player1FilePath);
            _Players[1].Save(_Player2FilePath);
        }

        private void aboutTryxWinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBoxTryxWin aboutBox = new AboutBoxTryxWin();
            aboutBox.ShowDialog();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps at most one help window. FormClosed clears the reference because a closed
            // modeless form is disposed and cannot be shown again.
            if (_HelpWindow == null)
            {
                _HelpWindow = new HelpWindow();
                _HelpWindow.FormClosed += new FormClosedEventHandler(_HelpWindow_FormClosed);
            }
            _HelpWindow.Show();
        }

        private void _HelpWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            _HelpWindow = null;
        }

    }
    /// <summary>
    /// Thrown by Pick when undo was clicked and caught in backgroundGame_DoWork, which then rolls
    /// the game back.
    /// </summary>
    [Serializable()]
    public class UndoRequestException : System.ApplicationException
    {
        public UndoRequestException() { }
        public UndoRequestException(string message) : base(message) { }
        public UndoRequestException(string message, Exception inner) : base(message, inner) { }
        protected UndoRequestException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
         /// <summary>
         /// Thrown by Pick when the worker has a pending cancellation; backgroundGame_DoWork
         /// returns on it.
         /// </summary>
         [Serializable()]
    public class CancelGameException : System.ApplicationException
    {
        public CancelGameException() { }
        public CancelGameException(string message) : base(message) { }
        public CancelGameException(string message, Exception inner) : base(message, inner) { }
        protected CancelGameException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }

}
