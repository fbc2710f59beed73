namespace Tryx
{
    public class Tile
    {
        /// <summary>
        /// The symbol on this tile; None while it is free.
        /// </summary>
        public Symbol State { get; set; }
    }
}
