/*
 * Device type bits: ALL = 1|2|4 = 7, ALL_EX = 7|16|32 = 55.
 */
namespace PrideZo
{
  public enum oaDeviceType
  {
    OA_DEVICE_DVR = 1,
    OA_DEVICE_RM = 2,
    OA_DEVICE_FS = 4,
    OA_DEVICE_ALL = 7,
    OA_DEVICE_GENERAL = 16,
    OA_DEVICE_MEDIA = 32,
    OA_DEVICE_ALL_EX = 55,
  }
}
