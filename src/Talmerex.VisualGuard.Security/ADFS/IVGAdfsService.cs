/*
 * Contract for ADFS work: sign-in by user name and password or by Windows, checks on the ADFS and
 * relying-party URLs and on the ADFS DLL, and creating or updating server information, where
 * creation takes a certificate and its password.
 */
using System.Security.Cryptography.X509Certificates;

namespace Talmerex.VisualGuard.Security.ADFS;

public interface IVGAdfsService
{
    string CheckAuthenticationByUsernamePassword(string username, string password, VGAdfsServerInformation urlAdfsServer);
    string CheckAuthenticationByWindows(VGAdfsServerInformation urlAdfsServer);
    void CheckAdfsService(string url);
    void CheckRelayingPartyService(string url);
    void CheckAdfsDll();
    VGAdfsServerInformation CreateAdfs(VGAdfsServerInformation adfsInformation, string adfsUrl, string relyingPartyUrl, X509Certificate2 privateCertificate, string certificatePassword);
    VGAdfsServerInformation UpdateAdfs(VGAdfsServerInformation adfsInformation);
}
