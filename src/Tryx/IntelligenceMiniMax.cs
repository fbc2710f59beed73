namespace Tryx
{
    /// <summary>
    /// A computer player that searches IntelligenceLevel turns ahead by minimax, playing the moves
    /// on RealGame itself and taking each back, so the game is left as it was found.
    /// </summary>
    public class IntelligenceMiniMax : IPicker
    {
        public Game RealGame { get; set; }

        /// <summary>
        /// How many turns it looks ahead; 1 is its own move only.
        /// </summary>
        public int IntelligenceLevel { get; set; }

        public Tile Pick(Player player, Board board)
        {
            int x;
            int y;
            Best(IntelligenceLevel, out x, out y);
            return board.GetTile(x, y);
        }

        /// <summary>
        /// Finds the current player's best free tile, looking turnsLeft turns ahead, and returns
        /// its score for that player: a win the higher the sooner it comes, a loss as low, else 0.
        /// </summary>
        private int Best(int turnsLeft, out int bestX, out int bestY)
        {
            int best = int.MinValue;
            bestX = 0;
            bestY = 0;
            for (int x = 0; x < 3; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    Tile tile = RealGame.Board.GetTile(x, y);
                    if (tile.State != Symbol.None)
                    {
                        continue;
                    }
                    RealGame.PlayTile(tile);
                    int score = 0;
                    // Only the move just made can have completed a line.
                    if (RealGame.CheckWinner() != null)
                    {
                        score = turnsLeft;
                    }
                    else if (turnsLeft > 1)
                    {
                        score = -Best(turnsLeft - 1, out _, out _);
                    }
                    RealGame.UndoTurn();
                    if (score > best)
                    {
                        best = score;
                        bestX = x;
                        bestY = y;
                    }
                }
            }
            return best;
        }
    }
}
