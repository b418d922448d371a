/*
 * Enterprise security settings hold the type, EAP method, phase-2 auth and both certificates
 * embedded by value. Identity, anonymous identity and password follow as BSTRs. Pack = 1 and field
 * order fix the native layout, so fields must not be reordered.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_NETWORK_SECURITY_ENTERPRISE
  {
    public oaNetworkSecurityType securityType;
    public oaNetworkSecurityEAPMethod epaMethod;
    public oaNetworkSecurityPhase2Auth phase2Auth;
    public OA_NETWORK_CA_CERTIFICATE caCertificate;
    public OA_NETWORK_USER_CERTIFICATE userCertificate;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string id;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string anonymousId;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string password;
  }
}
