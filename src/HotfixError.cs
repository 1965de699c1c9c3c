/// <summary>
/// Why a hot update failed.
/// </summary>
public enum HotfixError
{
    ApplyError,
    ApplyResultDecodeError,
    HotfixDataError,
    HotfixBigUrlError,
}
