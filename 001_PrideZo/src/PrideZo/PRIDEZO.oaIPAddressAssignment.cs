/*
 * Whether the IP address comes from DHCP (0) or is static (1).
 */
namespace PrideZo
{
  public enum oaIPAddressAssignment
  {
    OA_NETWORK_IPADDRESS_DHCP = 0,
    OA_NETWORK_IPADDRESS_STATIC = 1,
  }
}
