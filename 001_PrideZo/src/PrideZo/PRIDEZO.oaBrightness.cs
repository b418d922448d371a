/*
 * Brightness levels 0 to 2; 250 marks unsupported.
 */
namespace PrideZo
{
  public enum oaBrightness
  {
    OA_BRIGHTNESS_DARKEST = 0,
    OA_BRIGHTNESS_STANDARD = 1,
    OA_BRIGHTNESS_BRIGHTEST = 2,
    OA_BRIGHTNESS_UNSUPPORTED = 250,
  }
}
