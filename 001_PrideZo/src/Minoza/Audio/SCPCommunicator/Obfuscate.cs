/*
 * Rebuilds a string by subtracting i + 1 from the char code at each index i, taking either a
 * string or an int array.
 */
using System;

namespace Minoza.Audio.SCPCommunicator {
  class Obfuscate {


    /// <summary>
    /// Only 16 offsets exist, so longer input throws IndexOutOfRangeException.
    /// </summary>
    private static int[] obfuscateOffsets = {
    1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };

    internal static String dec(String code) {
      String s = "";
      char[] c = code.ToCharArray();
      for (int i = 0; i < c.Length; i++) {
        // For example, 66 at index 0 becomes 65, 'A'.
        s += ((char)(c[i] - obfuscateOffsets[i])).ToString();
      }
      return s;
    }

    internal static String dec2(int[] code) {
      String s = "";
      int len = code.Length;
      for (int i = 0; i < len; i++) {
        s += ((char)(code[i] - obfuscateOffsets[i])).ToString();
      }
      return s;
    }

  }
}
