/*
 * When files are deleted: never, after download, or after transcription.
 */
namespace PrideZo
{
  public enum oaDownloadDeleteCondition
  {
    OA_DELETE_OFF = 0,
    OA_DELETE_AFTER_DOWNLOAD = 1,
    OA_DELETE_AFTER_TRANSCRIPTION = 2,
  }
}
