/*
 * LED colours; OFF is 0 and each colour is its own bit.
 */
namespace PrideZo
{
  public enum oaLEDColor
  {
    OA_LEDCOLOR_OFF = 0,
    OA_LEDCOLOR_RED = 1,
    OA_LEDCOLOR_GREEN = 2,
    OA_LEDCOLOR_BLUE = 4,
    OA_LEDCOLOR_ORANGE = 8,
    OA_LEDCOLOR_YELLOW = 16,
  }
}
