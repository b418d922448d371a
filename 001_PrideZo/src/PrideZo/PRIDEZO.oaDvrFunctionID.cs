/*
 * DVR function IDs: 0 disables, the first group runs 1 to 19 and skips 13, and a second group runs
 * 49 to 54.
 */
namespace PrideZo
{
  public enum oaDvrFunctionID
  {
    OA_DVR_FUNCID_DISABLE = 0,
    OA_DVR_FUNCID_FOLDER = 1,
    OA_DVR_FUNCID_INDEX = 2,
    OA_DVR_FUNCID_DISPLAY = 3,
    OA_DVR_FUNCID_PRIORITY = 4,
    OA_DVR_FUNCID_REC_MODE = 5,
    OA_DVR_FUNCID_MICSENSE = 6,
    OA_DVR_FUNCID_VCVA = 7,
    OA_DVR_FUNCID_INSERT = 8,
    OA_DVR_FUNCID_FILE_LOCK = 9,
    OA_DVR_FUNCID_SPEED = 10,
    OA_DVR_FUNCID_VERBAL = 11,
    OA_DVR_FUNCID_PENDING = 12,
    OA_DVR_FUNCID_NEW = 14,
    OA_DVR_FUNCID_INFORMATION = 15,
    OA_DVR_FUNCID_MENU = 16,
    OA_DVR_FUNCID_FILE_COPY = 17,
    OA_DVR_FUNCID_FOLDER_COPY = 18,
    OA_DVR_FUNCID_ALL_COPY = 19,
    /// <summary>
    /// The values jump from 19 to 49 here, so code must not treat the IDs as a dense range.
    /// </summary>
    OA_DVR_FUNCID_SEND = 49,
    OA_DVR_FUNCID_WIFI = 50,
    OA_DVR_FUNCID_AUTO_VR = 51,
    OA_DVR_FUNCID_LIST = 52,
    OA_DVR_FUNCID_FILTER = 53,
    OA_DVR_FUNCID_MICMODE = 54,
  }
}
