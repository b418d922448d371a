/*
 * Operations an LED colour is set for; 250 marks unsupported.
 */
namespace PrideZo
{
  public enum oaLEDColorOperation
  {
    OA_LEDCOLOR_OPERATION_REC_OVERWRITE = 1,
    OA_LEDCOLOR_OPERATION_REC_INSERT = 2,
    OA_LEDCOLOR_OPERATION_PLAY = 3,
    OA_LEDCOLOR_OPERATION_UNSUPPORTED = 250,
  }
}
