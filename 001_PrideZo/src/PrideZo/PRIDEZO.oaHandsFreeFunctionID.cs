/*
 * Hands-free function IDs in the range 32 to 42, which does not overlap the foot pedal values 30
 * and 31. DISABLE is 38, not zero.
 */
namespace PrideZo
{
  public enum oaHandsFreeFunctionID
  {
    OA_HANDSFREE_FUNCID_REW = 32,
    OA_HANDSFREE_FUNCID_PLAY = 33,
    OA_HANDSFREE_FUNCID_FF = 34,
    OA_HANDSFREE_FUNCID_REC = 35,
    OA_HANDSFREE_FUNCID_STOP = 36,
    OA_HANDSFREE_FUNCID_NEW = 37,
    OA_HANDSFREE_FUNCID_DISABLE = 38,
    OA_HANDSFREE_FUNCID_INSERT = 39,
    OA_HANDSFREE_FUNCID_INDEX = 40,
    OA_HANDSFREE_FUNCID_PRIORITY = 41,
    OA_HANDSFREE_FUNCID_EOF_BOF = 42,
  }
}
