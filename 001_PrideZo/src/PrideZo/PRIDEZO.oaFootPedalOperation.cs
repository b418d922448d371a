/*
 * Foot pedal press styles, short as 30 and continuous as 31.
 */
namespace PrideZo
{
  public enum oaFootPedalOperation
  {
    OA_FOOTPEDAL_OPERATION_SHORT_PRESS = 30,
    OA_FOOTPEDAL_OPERATION_CONTINUOUS_PRESS = 31,
  }
}
