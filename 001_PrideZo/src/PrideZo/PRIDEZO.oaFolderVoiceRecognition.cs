/*
 * Automatic voice recognition per folder: off, on, or 250 unsupported.
 */
namespace PrideZo
{
  public enum oaFolderVoiceRecognition
  {
    OA_AUTO_VOICERECOGNITION_OFF = 0,
    OA_AUTO_VOICERECOGNITION_ON = 1,
    OA_AUTO_VOICERECOGNITION_UNSUPPORTED = 250,
  }
}
