/*
 * Encryption strength choices, 128 as 1 and 256 as 2.
 */
namespace PrideZo
{
  public enum oaEncryptionLevels
  {
    OA_ENCRYPTION_LEVELS_128 = 1,
    OA_ENCRYPTION_LEVELS_256 = 2,
  }
}
