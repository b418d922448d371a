/*
 * Orders of year, month and day; 250 marks unsupported.
 */
namespace PrideZo
{
  public enum oaDateFormat
  {
    OA_DATEFORMAT_YMD = 0,
    OA_DATEFORMAT_MDY = 1,
    OA_DATEFORMAT_DMY = 2,
    OA_DATEFORMAT_UNSUPPORTED = 250,
  }
}
