/*
 * Which files a download takes: all, or finished ones only.
 */
namespace PrideZo
{
  public enum oaDownloadFileTypes
  {
    OA_DOWNLOAD_FILETYPES_ALL = 1,
    OA_DOWNLOAD_FILETYPES_FIHISHED = 2,
  }
}
