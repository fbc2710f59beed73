namespace Tryx
{
    /// <summary>
    /// What a tile holds, and the mark a player puts on the board.
    /// </summary>
    public enum Symbol
    {
        None,
        Circle,
        Cross
    }
}
