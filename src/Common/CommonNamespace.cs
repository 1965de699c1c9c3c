namespace Common
{
    // Nothing of the game lives in Common any more; the namespace is kept for the `using Common;`
    // line of TELVATROCallback.cs, which needs it to exist.
    internal static class CommonNamespace
    {
    }
}
