/*
 * Hands-free use: dictation 0, transcription 1, 250 unsupported.
 */
namespace PrideZo
{
  public enum oaHandsFreeOperation
  {
    OA_HANDSFREE_OPERATION_DICTATION = 0,
    OA_HANDSFREE_OPERATION_TRANSCRIPTION = 1,
    OA_HANDSFREE_OPERATION_UNSUPPORTED = 250,
  }
}
