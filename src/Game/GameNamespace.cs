namespace Game
{
    // The namespace is kept for the `using Game;` line of AboutVFXGhostItem.cs, which needs it to
    // exist.
    internal static class GameNamespace
    {
    }
}
