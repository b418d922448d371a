/*
 * Settings for one folder: enable flag, lock, name, assigned work type, auto-lock, and encryption
 * with its level and password, plus voice recognition. Strings marshal as BSTRs, and Pack = 1
 * fixes the field offsets.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_FOLDERPROPERTY
  {
    public short enable;
    public oaLock propertyLock;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string name;
    public byte assignedWorktype;
    public short autoLock;
    public short encryption;
    public oaEncryptionLevels level;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string password;
    public oaFolderVoiceRecognition voiceRecognition;
  }
}
