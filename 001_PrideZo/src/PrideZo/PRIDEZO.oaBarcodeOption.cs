/*
 * Barcode handling modes; 250 marks an unsupported value.
 */
namespace PrideZo
{
  public enum oaBarcodeOption
  {
    OA_BARCODE_BATCH = 0,
    OA_BARCODE_INDIVIDUAL = 1,
    OA_BARCODE_UNSUPPORTED = 250,
  }
}
