/*
 * Checks the game through scripted play, where one queue-backed picker serves both players so the
 * flat move list alternates circle and cross, two numbers per move. Play runs turns until the
 * queue is empty, and each test then inspects the board, the winner, undo or a computer picker.
 */
using System;
using System.Collections.Generic;
using Tryx;
using Xunit;

namespace TryxWin.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Returns the tiles at the given columns and rows, in turn, to whichever player asks.
        /// </summary>
        private class GivenTiles : IPicker
        {
            public Queue<int> Moves = new Queue<int>();

            public Tile Pick(Player player, Board board)
            {
                // C# evaluates arguments left to right, so the first number of each pair is the
                // column, and an odd-length move list makes the second Dequeue throw.
                return board.GetTile(Moves.Dequeue(), Moves.Dequeue());
            }
        }

        /// <summary>
        /// A game of circles (Player1, starting) against crosses, played through the given moves.
        /// </summary>
        private static Game Play(params int[] moves)
        {
            Game game = new Game();
            GivenTiles picker = new GivenTiles { Moves = new Queue<int>(moves) };
            game.Player1.SetPicker(picker);
            game.Player1.Symbol = Symbol.Circle;
            game.Player2.SetPicker(picker);
            game.Player2.Symbol = Symbol.Cross;
            game.StartGame(game.Player1);
            while (picker.Moves.Count > 0)
            {
                game.PlayTurn();
            }
            return game;
        }

        [Theory]
        [InlineData(0, 0, 0, 1, 1, 0, 1, 1, 2, 0)]
        [InlineData(0, 0, 1, 0, 0, 1, 1, 1, 0, 2)]
        [InlineData(0, 0, 1, 0, 1, 1, 2, 0, 2, 2)]
        [InlineData(2, 0, 0, 0, 1, 1, 1, 0, 0, 2)]
        public void ThreeInALineWins(params int[] moves)
        {
            Game game = Play(moves);
            // In the first case, circles take (0, 0), (1, 0) and (2, 0), while crosses take (0, 1)
            // and (1, 1).
            Assert.Same(game.Player1, game.CheckWinner());
            // Undoing the last circle move breaks the line, so no one has won.
            game.UndoTurn();
            Assert.Null(game.CheckWinner());
        }

        [Fact]
        public void FourthSymbolRemovesTheOldestAndUndoBringsItBack()
        {
            // Circles place at (0, 0), (2, 1), (1, 2) and (2, 2), and that fourth placement clears
            // (0, 0); after seven moves, crosses are next.
            Game game = Play(0, 0, 1, 1, 2, 1, 0, 1, 1, 2, 2, 0, 2, 2);
            Assert.Equal(Symbol.None, game.Board.GetTile(0, 0).State);
            Assert.Equal(Symbol.Circle, game.Board.GetTile(2, 2).State);
            Assert.Same(game.Player2, game.CurrentPlayer);

            game.UndoTurn();
            Assert.Equal(Symbol.Circle, game.Board.GetTile(0, 0).State);
            Assert.Equal(Symbol.None, game.Board.GetTile(2, 2).State);
            Assert.Same(game.Player1, game.CurrentPlayer);
            // Six more undos reach the empty board, so the next undo has nothing to take back.
            for (int i = 0; i < 6; i++)
            {
                game.UndoTurn();
            }
            Assert.Throws<ApplicationException>(() => game.UndoTurn());
        }

        [Theory]
        // Circles hold (1, 1) and (0, 0), with (2, 2) free to win.
        [InlineData(1, 2, 2, 1, 1, 1, 0, 0, 0, 2, 0)]
        // Crosses hold (2, 2) and (2, 1), with (2, 0) free to win; circles have no win.
        [InlineData(2, 2, 0, 1, 1, 2, 2, 0, 1, 2, 1)]
        public void MiniMaxTakesAWinAndBlocksALoss(int level, int x, int y, params int[] moves)
        {
            Game game = Play(moves);
            // Both cases script an even number of moves, so circles play the next turn with this
            // picker.
            game.Player1.SetPicker(new IntelligenceMiniMax { RealGame = game, IntelligenceLevel = level });
            game.PlayTurn();
            Assert.Equal(Symbol.Circle, game.Board.GetTile(x, y).State);
        }

        [Fact]
        public void RandomTakesFreeTilesOnly()
        {
            // Six tiles are taken, leaving (1, 1), (0, 2) and (2, 2) free; thirty picks make a
            // random hit on a taken tile likely to show.
            Game game = Play(0, 0, 1, 0, 2, 1, 0, 1, 1, 2, 2, 0);
            for (int i = 0; i < 30; i++)
            {
                Assert.Equal(Symbol.None, new IntelligenceRandom().Pick(game.Player1, game.Board).State);
            }
        }
    }
}
