/*
 * Display items: the five fixed items take 0 to 4, option items 1 to 10 take 5 to 14, BLANK is 255
 * and 250 means unsupported. Members are not listed in value order.
 */
namespace PrideZo
{
  public enum oaDisplayItem
  {
    OA_DISPLAYITEM_BLANK = 255,
    OA_DISPLAYITEM_FILENAME = 0,
    OA_DISPLAYITEM_LEVELMETER = 3,
    OA_DISPLAYITEM_RECORDINGTIME = 4,
    OA_DISPLAYITEM_AUTHORID = 1,
    OA_DISPLAYITEM_WORKTYPE = 2,
    OA_DISPLAYITEM_OPTIONITEM1 = 5,
    OA_DISPLAYITEM_OPTIONITEM2 = 6,
    OA_DISPLAYITEM_OPTIONITEM3 = 7,
    OA_DISPLAYITEM_OPTIONITEM4 = 8,
    OA_DISPLAYITEM_OPTIONITEM5 = 9,
    OA_DISPLAYITEM_OPTIONITEM6 = 10,
    OA_DISPLAYITEM_OPTIONITEM7 = 11,
    OA_DISPLAYITEM_OPTIONITEM8 = 12,
    OA_DISPLAYITEM_OPTIONITEM9 = 13,
    OA_DISPLAYITEM_OPTIONITEM10 = 14,
    OA_DISPLAYITEM_UNSUPPORTED = 250,
  }
}
