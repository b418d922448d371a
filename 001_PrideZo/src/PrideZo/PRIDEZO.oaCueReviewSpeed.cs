/*
 * Cue and review speeds from 1 slowest to 5 fastest; 250 is unsupported.
 */
namespace PrideZo
{
  public enum oaCueReviewSpeed
  {
    OA_CUEREV_SPEED_SLOWEST = 1,
    OA_CUEREV_SPEED_SLOW = 2,
    OA_CUEREV_SPEED_STANDARD = 3,
    OA_CUEREV_SPEED_FAST = 4,
    OA_CUEREV_SPEED_FASTEST = 5,
    OA_CUEREV_SPEED_UNSUPPORTED = 250,
  }
}
