/*
 * Picks uniformly among the board's free tiles.
 */
using System;
using System.Collections.Generic;

namespace Tryx
{
    /// <summary>
    /// A computer player that takes a random free tile.
    /// </summary>
    public class IntelligenceRandom : IPicker
    {
        /// <summary>
        /// One generator shared by every instance and every pick.
        /// </summary>
        private static Random _Random = new Random();

        public Tile Pick(Player player, Board board)
        {
            List<Tile> free = new List<Tile>();
            for (int x = 0; x < 3; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    if (board.GetTile(x, y).State == Symbol.None)
                    {
                        free.Add(board.GetTile(x, y));
                    }
                }
            }
            // Each player keeps at most three symbols, so in play at least three tiles are free
            // and free is never empty.
            return free[_Random.Next(free.Count)];
        }
    }
}
