/*
 * Beep sound settings, each a distinct power of two from one.
 */
namespace PrideZo
{
  public enum oaBeepSounds
  {
    OA_BEEPSOUND_OFF = 1,
    OA_BEEPSOUND_ON = 2,
    OA_BEEPSOUND_VOLUME1 = 4,
    OA_BEEPSOUND_VOLUME2 = 8,
    OA_BEEPSOUND_VOLUME3 = 16,
  }
}
