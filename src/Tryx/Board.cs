namespace Tryx
{
    /// <summary>
    /// The 3x3 tiles of a game.
    /// </summary>
    public class Board
    {
        private Tile[,] _Tiles = new Tile[3, 3];

        public Board()
        {
            for (int x = 0; x < 3; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    _Tiles[x, y] = new Tile();
                }
            }
        }

        /// <summary>
        /// Returns the tile in column x, row y.
        /// </summary>
        public Tile GetTile(int x, int y)
        {
            return _Tiles[x, y];
        }
    }
}
