using System;
using System.Linq;
using System.Windows.Forms;

namespace EDIDEmulator
{
    /// <summary>
    /// Describes one bit field inside a byte of Edid.MainBlockBytes: the byte's position, a mask
    /// selecting the field's bits, and how far the field sits from bit 0.
    /// </summary>
    public class ByteData
    {
        #region Properties

        //Add public variable for Address and default value as 0
        public int Address;

        //Add public variable that tells whether the field belongs to the main block or to the extension block
        public BLOCK_TYPE BlockType;

        //Add public variable to hold the number of time that data should be shifted left before writing to EDID
        public int NumberOfShifts;

        //Add public variable to hold the tag index
        public int TagIndex;

        //Add public variable to hold the mask information
        public int Mask;

        #endregion  Properties

        #region Methods

        //Override get method in such a way that based on BlockType, status bytes should be read from correct EDID block.
        //Number of shifts to right should be executed based on byte.
        //Return this byte
        public byte Data
        {
            // Returns only the field's bits, moved down to bit 0. For example, with Mask 0x30,
            // four shifts and a stored byte of 0xB5, this yields 3.
            get
            {
                // An Address past the end of the array reads as 0 rather than throwing.
                byte data = 0;

                /*Check Which block is requested for and based upon that return the data after shifting to right*/
                if (BlockType == BLOCK_TYPE.MainBlock)
                {
                    if (Address < Edid.MainBlockBytes.Length)
                    {
                        data = (byte)((Edid.MainBlockBytes[Address] & Mask) >> NumberOfShifts);
                    }
                }
                else
                {
                    if (Address < Edid.MainBlockBytes.Length)
                    {
                        data = (byte)((Edid.MainBlockBytes[Address] & Mask) >> NumberOfShifts);
                    }
                }
                return data;
            }
            // The write is masked, so bits outside Mask are kept. An out-of-range Address is
            // ignored without error.
            set
            {
                /*Check which block is requested for and based upon that set the data after shifting to left*/
                if (BlockType == BLOCK_TYPE.MainBlock)
                {
                    if (Address < Edid.MainBlockBytes.Length)
                    {
                        // The value is moved up into field position only while
                        // Edid.m_ShiftRequired is set. Otherwise it must already be in field
                        // position.
                        if (Edid.m_ShiftRequired)
                        {
                            value <<= NumberOfShifts;
                        }

                        Edid.MainBlockBytes[Address] = (byte)((Edid.MainBlockBytes[Address] & ~(Mask)) | (value & Mask));
                    }
                }
                else
                {
                    if (Address < Edid.MainBlockBytes.Length)
                    {
                        if (Edid.m_ShiftRequired)
                        {
                            value <<= NumberOfShifts;
                        }

                        Edid.MainBlockBytes[Address] = (byte)((Edid.MainBlockBytes[Address] & ~(Mask)) | (value & Mask));
                    }
                }
            }
        }
        #endregion Methods

        #region Constructor

        //default empty constructor
        public ByteData()
        {
            Data = 0;
            Mask = 0;
            Address = 0;
            BlockType = BLOCK_TYPE.MainBlock;
        }

        #endregion Constructor

        /*Constructor to initialize Address, Data_mask parameters with given parameter values*/
        public ByteData(int add, int mask, BLOCK_TYPE blkType, int shifts = 0, int tagIndex = 0)
        {
            TagIndex = Edid.m_TagIndex++;
            NumberOfShifts = shifts;
            Mask = mask;

            // With no explicit shift count, the count is the position of the lowest set bit of
            // Mask. For example, Mask 0x30 gives 4. A Mask of 0 finds no bit and leaves the count
            // at 0.
            if (NumberOfShifts == 0)
            {
                if (Mask == 0xFF)
                {
                    NumberOfShifts = 0;
                }
                else
                {
                    for (int bitCounter = 0; bitCounter <= 8; bitCounter++)
                    {
                        if ((Mask & ((int)(Math.Pow(2, bitCounter)))) > 0)
                        {
                            NumberOfShifts = bitCounter;
                            break;
                        }
                    }
                }
            }

            /*Initialize address member variable with add parameter*/
            Address = add;
            BlockType = blkType;

            /*Check that the address lies within the EDID memory*/
            if (Edid.MainBlockBytes.Length > Address)
            {
                /*Based on mask and address read the value from EDID memory*/
                Data = (byte)(Edid.MainBlockBytes[Address] & Mask);
            }
        }

        /*Read memory from Edid structure and modify with register value and data mask*/
        public void ReadMemory()
        {
            /*check for blkType equal to MainBlock*/
            if (BlockType == BLOCK_TYPE.MainBlock)
            {
                if (Edid.MainBlockBytes.Length > Address)
                {
                    /*Based on mask and address read the value from EDID memory*/
                    Data = (byte)(Edid.MainBlockBytes[Address] & Mask);
                }
            }
            else
            {
                if (Edid.MainBlockBytes.Length > Address)
                {
                    /*Based on mask and address read the value from EDID memory*/
                    Data = (byte)(Edid.MainBlockBytes[Address] & Mask);
                }
            }
        }

        //Update the EDID memory
        public bool UpdateMemory(byte newData, int mask = 0, int numberOfShifts = -1)
        {
            if (mask != 0)
            {
                Mask = mask;
            }

            if (numberOfShifts != -1)
            {
                NumberOfShifts = numberOfShifts;
            }


            if (Mask != 0xFF)
            {
                // The value is shifted into field position before the range check, kept whole so
                // that bits shifted past bit 7 still count.
                int shiftedData = newData << NumberOfShifts;

                // The limit is 2 to the power of the mask's bit length, minus 1. For example, Mask
                // 0x30 is "110000", so its length is 6 and the limit is 63.
                int maskBitLength = Convert.ToString(Mask, 2).TrimStart('0').Length;

                int maxValue = (int)Math.Pow(2, maskBitLength) - 1;
                if (maxValue < shiftedData)
                {
                    MessageBox.Show("Invalid Input Maximun Value = " + maxValue.ToString());
                    return false;
                }
                newData = (byte)shiftedData;
            }

            if (BlockType == BLOCK_TYPE.MainBlock)
            {
                if (Edid.MainBlockBytes.Length > Address)
                {
                    Edid.MainBlockBytes[Address] = (byte)((Edid.MainBlockBytes[Address] & ~(Mask)) | (newData & Mask));
                }
            }
            else
            {
                if (Edid.MainBlockBytes.Length > Address)
                {
                    Edid.MainBlockBytes[Address] = (byte)((Edid.MainBlockBytes[Address] & ~(Mask)) | (newData & Mask));
                }
            }

            return true;
        }
    }
}
