namespace TryxWin
{
    /// <summary>
    /// Who picks a player's tiles: a person at the window, or a computer by MiniMax or at random.
    /// </summary>
    public enum PlayerWinType
    {
        Human,
        MiniMax,
        Random
    }
}
