/*
 * Two DSS modes: plain DSS as 1 and DSS_PRO as 2.
 */
namespace PrideZo
{
  public enum oaDSSModes
  {
    OA_DSS_MODES_DSS = 1,
    OA_DSS_MODES_DSS_PRO = 2,
  }
}
