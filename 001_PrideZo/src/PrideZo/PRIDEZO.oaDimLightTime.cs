/*
 * Dimming delays 0 to 3, 4 for always on, 250 for unsupported.
 */
namespace PrideZo
{
  public enum oaDimLightTime
  {
    OA_DIMLIGHT_TIME_30SEC = 0,
    OA_DIMLIGHT_TIME_1MIN = 1,
    OA_DIMLIGHT_TIME_2MIN = 2,
    OA_DIMLIGHT_TIME_5MIN = 3,
    OA_DIMLIGHT_TIME_ALWAYS_ON = 4,
    OA_DIMLIGHT_TIME_UNSUPPORTED = 250,
  }
}
