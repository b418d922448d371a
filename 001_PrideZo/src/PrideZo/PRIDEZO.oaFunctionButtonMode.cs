/*
 * Modes for a function button, numbered 1 to 5.
 */
namespace PrideZo
{
  public enum oaFunctionButtonMode
  {
    OA_FUNCBUTTON_MODE_NEW = 1,
    OA_FUNCBUTTON_MODE_STOP = 2,
    OA_FUNCBUTTON_MODE_REC = 3,
    OA_FUNCBUTTON_MODE_PLAY = 4,
    OA_FUNCBUTTON_MODE_LIST = 5,
  }
}
