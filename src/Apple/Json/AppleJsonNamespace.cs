namespace Apple.Json
{
    // JSON is read and written with MiniJSON; the namespace is kept for the `using Apple.Json;`
    // lines of CMainwork.cs and CSendPoint.cs, which need it to exist.
    internal static class AppleJsonNamespace
    {
    }
}
