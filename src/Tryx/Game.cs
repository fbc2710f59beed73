using System;
using System.Collections.Generic;

namespace Tryx
{
    /// <summary>
    /// Two players take turns on a 3x3 board. Each keeps at most three symbols on it: a fourth
    /// removes that player's oldest. The first with three in a row, column or diagonal wins, so
    /// the board never fills up without a winner.
    /// </summary>
    public class Game
    {
        /// <summary>
        /// A move as recorded for undo: the tile placed, and the oldest tile it cleared, if any.
        /// </summary>
        private class Move
        {
            public Player Player;
            public Tile Placed;
            public Tile Removed;
        }

        private Stack<Move> _Moves = new Stack<Move>();

        public Player Player1 { get; } = new Player();
        public Player Player2 { get; } = new Player();
        public Board Board { get; } = new Board();
        public Player CurrentPlayer { get; private set; }

        /// <summary>
        /// Empties the board and the record of moves; first is to move.
        /// </summary>
        public void StartGame(Player first)
        {
            for (int x = 0; x < 3; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    Board.GetTile(x, y).State = Symbol.None;
                }
            }
            Player1.Tiles.Clear();
            Player2.Tiles.Clear();
            _Moves.Clear();
            CurrentPlayer = first;
        }

        /// <summary>
        /// Lets the current player pick a tile and plays it. What the picker throws passes through
        /// with nothing changed; a tile that isn't free is refused and the same player moves again.
        /// </summary>
        public void PlayTurn()
        {
            Tile tile = CurrentPlayer.Pick(Board);
            if (tile == null || tile.State != Symbol.None)
            {
                throw new ApplicationException("This tile is taken, choose a free one.");
            }
            PlayTile(tile);
        }

        /// <summary>
        /// Puts the current player's symbol on a free tile, removes that player's oldest symbol if
        /// this was the fourth, records the move and passes the turn.
        /// </summary>
        internal void PlayTile(Tile tile)
        {
            Move move = new Move { Player = CurrentPlayer, Placed = tile };
            tile.State = CurrentPlayer.Symbol;
            CurrentPlayer.Tiles.Add(tile);
            if (CurrentPlayer.Tiles.Count > 3)
            {
                move.Removed = CurrentPlayer.Tiles[0];
                move.Removed.State = Symbol.None;
                CurrentPlayer.Tiles.RemoveAt(0);
            }
            _Moves.Push(move);
            CurrentPlayer = CurrentPlayer == Player1 ? Player2 : Player1;
        }

        /// <summary>
        /// Takes back the last move: its tile is freed, the symbol it removed comes back and its
        /// player is to move again.
        /// </summary>
        public void UndoTurn()
        {
            if (_Moves.Count == 0)
            {
                throw new ApplicationException("There is no move to undo.");
            }
            Move move = _Moves.Pop();
            move.Placed.State = Symbol.None;
            move.Player.Tiles.Remove(move.Placed);
            if (move.Removed != null)
            {
                move.Removed.State = move.Player.Symbol;
                move.Player.Tiles.Insert(0, move.Removed);
            }
            CurrentPlayer = move.Player;
        }

        /// <summary>
        /// Returns the player whose symbols fill a row, column or diagonal, else null.
        /// </summary>
        public Player CheckWinner()
        {
            foreach (Player player in new Player[] { Player1, Player2 })
            {
                for (int i = 0; i < 3; i++)
                {
                    if (Owns(player, 0, i, 1, 0) || Owns(player, i, 0, 0, 1))
                    {
                        return player;
                    }
                }
                if (Owns(player, 0, 0, 1, 1) || Owns(player, 2, 0, -1, 1))
                {
                    return player;
                }
            }
            return null;
        }

        /// <summary>
        /// Whether the player holds the three tiles of the line from (x, y) in steps of (dx, dy).
        /// </summary>
        private bool Owns(Player player, int x, int y, int dx, int dy)
        {
            for (int i = 0; i < 3; i++)
            {
                if (!player.Tiles.Contains(Board.GetTile(x + i * dx, y + i * dy)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
