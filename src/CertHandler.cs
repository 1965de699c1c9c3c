using UnityEngine.Networking;

/// <summary>
/// Accepts every server certificate of the requests it is given to.
/// </summary>
public class CertHandler : CertificateHandler
{
    protected override bool ValidateCertificate(byte[] certificateData)
    {
        return true;
    }
}
