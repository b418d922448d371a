/*
 * Device folders A to G, numbered 1 to 7, with no zero member.
 */
namespace PrideZo
{
  public enum oaDeviceFolder
  {
    OA_DEVICE_FOLDER_A = 1,
    OA_DEVICE_FOLDER_B = 2,
    OA_DEVICE_FOLDER_C = 3,
    OA_DEVICE_FOLDER_D = 4,
    OA_DEVICE_FOLDER_E = 5,
    OA_DEVICE_FOLDER_F = 6,
    OA_DEVICE_FOLDER_G = 7,
  }
}
