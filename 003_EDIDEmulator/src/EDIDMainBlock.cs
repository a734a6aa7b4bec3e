/*
 * Declares a main-block type whose static raw-byte update ignores all its arguments and always
 * returns true.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class EDIDMainBlock
    {
        public EDIDMainBlock()
        {
        }

        public static bool UpdateRawBytes(int startByte, int startBit, int numberOfBits, List<byte> bytes)
        {
            return true;
        }
    }
}
