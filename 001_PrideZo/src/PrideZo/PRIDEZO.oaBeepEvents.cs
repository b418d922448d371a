/*
 * Beep event kinds; every value other than NONE is a distinct power of two.
 */
namespace PrideZo
{
  public enum oaBeepEvents
  {
    OA_BEEPEVENTS_NONE = 0,
    OA_BEEPEVENTS_ERROR = 1,
    OA_BEEPEVENTS_PRE_END = 2,
    OA_BEEPEVENTS_BUTTON_OPERATION = 4,
    OA_BEEPEVENTS_TIME_NOTIFICATION = 8,
    OA_BEEPEVENTS_NOTIFICATION = 16,
    OA_BEEPEVENTS_RECORDING_START_STOP = 32,
  }
}
