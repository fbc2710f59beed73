namespace Tryx
{
    /// <summary>
    /// Chooses the tile a player puts a symbol on: a human through the window, or a computer.
    /// </summary>
    public interface IPicker
    {
        Tile Pick(Player player, Board board);
    }
}
