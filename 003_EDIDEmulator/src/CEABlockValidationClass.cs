/*
 * Checks the data block layout of an extension block stored in Edid.MainBlockBytes and returns a
 * result code. One static method reads up to four data block headers, tracks which tags it has
 * seen, and then compares the summed lengths with the stored start offset. 0 means valid, 1 a
 * repeated tag, 3 a length that is not a multiple of three, and 2 an offset mismatch.
 */
namespace EDIDEmulator
{
    class CEABlockValidationClass
    {
        /// <summary>
        /// BlockStartIndex is the index of the block's first byte. Headers are read past it with no
        /// bounds check, so the caller must pass an index that leaves room in the array.
        /// </summary>
        public static int ValidateCEABlockData(int BlockStartIndex)
        {
            int dataBlockCount = 0;
            int resultCode = 0;

            bool isVendorBlockAlreadyAdded = false;
            bool isVideoBlockAlreadyAdded = false;
            bool isAudioBlockAlreadyAdded = false;
            bool isSpeakerBlockAlreadyAdded = false;

            byte dtdStartEntry = 0;
            byte audioBlockLength = 0;
            byte videoBlockLength = 0;
            byte speakerBlockLength = 0;
            byte vendorBlockLength = 0;

            // Byte 3 of the block holds the stored start offset, and the header scan begins two
            // bytes after it.
            BlockStartIndex = BlockStartIndex + 3;

            dtdStartEntry = Edid.MainBlockBytes[BlockStartIndex];

            BlockStartIndex = BlockStartIndex + 2;

            // The loop makes four passes. An unknown tag or a repeated tag leaves the index where
            // it is, so the remaining passes re-read the same header.
            for (int iter = 0; iter < 4; iter++)
            {
                // The top three bits hold the tag and the low five the payload length; for
                // example, header 0x47 gives tag 0x40 and length 7.
                switch (Edid.MainBlockBytes[BlockStartIndex] & 0xE0)
                {
                    case 0x20:
                        audioBlockLength = (byte)(Edid.MainBlockBytes[BlockStartIndex] & 0x1F);

                        // A repeated tag sets code 1 without advancing, replacing any earlier
                        // code.
                        if (isAudioBlockAlreadyAdded)
                        {
                            // Audio Tag found more than one time
                            resultCode = 0x01;
                        }
                        else
                        {
                            dataBlockCount++;
                            // The index skips the header byte plus its payload to land on the next
                            // header.
                            BlockStartIndex = BlockStartIndex + audioBlockLength + 1;
                            isAudioBlockAlreadyAdded = true;
                        }
                        break;

                    case 0x80:
                        speakerBlockLength = (byte)(Edid.MainBlockBytes[BlockStartIndex] & 0x1F);

                        // Code 3 can still be replaced by code 1 if this tag turns out to be a
                        // repeat.
                        if (speakerBlockLength % 3 != 0)
                        {
                            resultCode = 0x03;
                        }

                        if (isSpeakerBlockAlreadyAdded)
                        {
                            // Speaker Tag found more than one time
                            resultCode = 0x01;
                        }
                        else
                        {
                            dataBlockCount++;
                            BlockStartIndex = BlockStartIndex + speakerBlockLength + 1;
                            isSpeakerBlockAlreadyAdded = true;
                        }
                        break;

                    case 0x60:
                        vendorBlockLength = (byte)(Edid.MainBlockBytes[BlockStartIndex] & 0x1F);

                        if (isVendorBlockAlreadyAdded)
                        {
                            // Data Tag found more than one time
                            resultCode = 0x01;
                        }
                        else
                        {
                            dataBlockCount++;
                            BlockStartIndex = BlockStartIndex + vendorBlockLength + 1;
                            isVendorBlockAlreadyAdded = true;
                        }
                        break;

                    case 0x40:
                        videoBlockLength = (byte)(Edid.MainBlockBytes[BlockStartIndex] & 0x1F);

                        if ((videoBlockLength % 3) != 0)
                        {
                            resultCode = 0x03;
                        }

                        if (isVideoBlockAlreadyAdded)
                        {
                            // Video block found more than one time
                            resultCode = 0x01;
                        }
                        else
                        {
                            dataBlockCount++;
                            BlockStartIndex = BlockStartIndex + videoBlockLength + 1;
                            isVideoBlockAlreadyAdded = true;
                        }
                        break;
                    default:
                        break;
                }
            }

            // The offset is checked only when no earlier error was found. The expected value is
            // the sum of the lengths, plus 4, plus one byte per counted header; for example, video
            // 6 and audio 3 give 6+3+4+2 = 15.
            if ((resultCode == 0x00) && (dtdStartEntry != (vendorBlockLength + videoBlockLength + speakerBlockLength + audioBlockLength + 0x04 + dataBlockCount)))
            {
                resultCode = 0x02;
            }

            return resultCode;
        }
    }
}
