/*
 * Holds one byte per file attribute, nineteen in all. The fields are laid out in declared order
 * with Pack = 1, so the native struct is exactly 19 bytes and field order must match the native
 * side.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_DOWNLOAD_RENAME_ELEMENT
  {
    public byte ren_fileName;
    public byte ren_authorId;
    public byte ren_workTypeId;
    public byte ren_jobNumber;
    public byte ren_priority;
    public byte ren_priorityLevel;
    public byte ren_createdDate;
    public byte ren_completedDate;
    public byte ren_downloadedDate;
    public byte ren_optionItem1;
    public byte ren_optionItem2;
    public byte ren_optionItem3;
    public byte ren_optionItem4;
    public byte ren_optionItem5;
    public byte ren_optionItem6;
    public byte ren_optionItem7;
    public byte ren_optionItem8;
    public byte ren_optionItem9;
    public byte ren_optionItem10;
  }
}
