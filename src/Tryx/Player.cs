using System.Collections.Generic;

namespace Tryx
{
    public class Player
    {
        private IPicker _Picker;

        public Symbol Symbol { get; set; }

        /// <summary>
        /// The player's tiles on the board, oldest first.
        /// </summary>
        internal List<Tile> Tiles { get; } = new List<Tile>();

        public void SetPicker(IPicker picker)
        {
            _Picker = picker;
        }

        internal Tile Pick(Board board)
        {
            return _Picker.Pick(this, board);
        }
    }
}
