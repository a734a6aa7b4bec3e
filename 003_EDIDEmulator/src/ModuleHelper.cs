using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace EDIDEmulator
{
    /// <summary>
    /// Contains all the helper routines for the EDID Emulation application.
    /// </summary>
    public static class ModuleHelper
    {
        /// <summary>
        /// Logs the debug messages.
        /// </summary>
        public static String DebugLoggerFilePath = @"C:\BRIVATRA";
        /// <summary>
        /// Appends one line per call to EDIDDebug.txt and creates the folder first if needed. On
        /// any failure it shows a message box instead of throwing.
        /// </summary>
        public static void DebugLoggerWrite(String error)
        {
            try
            {
                // Create a new directory if not exists
                if (!Directory.Exists(DebugLoggerFilePath))
                {
                    Directory.CreateDirectory(DebugLoggerFilePath);
                }
                using (StreamWriter sw = File.AppendText(DebugLoggerFilePath + "\\EDIDDebug.txt"))
                {
                    sw.WriteLine(error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In Debug Logger");
            }
        }
        /// <summary>
        /// Clears the Debug log
        /// </summary>
        public static void ClearDebugLog()
        {
            try
            {
                if (File.Exists(DebugLoggerFilePath + "\\EDIDDebug.txt"))
                {
                    // Empties an existing log file rather than deleting it. If the file is absent,
                    // nothing is created.
                    File.WriteAllText(DebugLoggerFilePath + "\\EDIDDebug.txt", string.Empty);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Logs the Data read or write to debug log along with message
        /// </summary>
        /// <param name="databuffer">DataBytes</param>
        /// <param name="message">Message corresponding to data</param>
        public static void DebugLog_BufferData(byte[] databuffer, string message)
        {
            string sData = "";
            for (int i = 0; i < databuffer.Length; i++)
            {
                // Each byte is written as " 0x" plus two hex digits, so 0x0A and 0xFF become "
                // 0x0A 0xFF".
                sData = sData + " 0x" + databuffer[i].ToString("X").PadLeft(2, '0');
            }
            DebugLoggerWrite(message + " : " + sData);
        }
        /// <summary>
        /// Initialize Library Routines : To be executed before using any of the library routines
        /// </summary>
        public static void Initialize()
        {
        }
        /// <summary>
        /// Read the I2C register address
        /// </summary>
        /// <param name="cyFx3">Developement board information</param>
        /// <param name="startAddress">Register address</param>
        /// <param name="numberOfBytesToRead">Number of address bytes</param>
        /// <returns>Read data</returns>
        public static byte[] ReadI2C(ref CypressFx3 cyFx3, UInt16 startAddress, Int32 numberOfBytesToRead)
        {
            byte[] dataBuffer = null;
            Boolean returnVal = false;
            try
            {
                // Returns null if the read throws. If it only fails, the logged result is whatever
                // the board call placed in dataBuffer.
                returnVal = cyFx3.ReadI2C(m_devAddress, startAddress, ref numberOfBytesToRead, out dataBuffer);
                if (!returnVal)
                {
                    ModuleHelper.DebugLoggerWrite("Not able to read the SCDCS Register");
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Not able to read the SCDCS Register" + "\n" + ex.ToString());
            }
            return dataBuffer;
        }

        /// <summary>
        /// Device address used by ReadI2C and WriteI2C; CheckScramblerEnabled uses its own local
        /// copy of the same value.
        /// </summary>
        private static byte m_devAddress = 0x04;
        /// <summary>
        /// Write the data to given I2C register address
        /// </summary>
        /// <param name="cyFx3">Developement board information</param>
        /// <param name="startAddress">Register address</param>
        /// <param name="dataBuffer">Data which needs to be written to this register</param>
        /// <returns>True if success else False</returns>
        public static bool WriteI2C(ref CypressFx3 cyFx3, UInt16 startAddress, byte[] dataBuffer)
        {
            Boolean returnVal = false;
            try
            {
                returnVal = cyFx3.WriteI2C(m_devAddress, startAddress, dataBuffer, dataBuffer.Length);
                if (!returnVal)
                {
                    ModuleHelper.DebugLoggerWrite("Not able to write the SCDCS Register");
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Not able to write the SCDCS Register" + " \n" + ex.ToString());
            }
            return returnVal;
        }

        /// <summary>
        /// Check or UnCheck the Scrambler status
        /// </summary>
        /// <param name="cyFx3">Developement board information</param>
        /// <param name="setValue">0 = unchecked, 1 = checked;</param>
        /// <returns>True when the write and the read-back of register 0x20 succeeded</returns>
        public static bool CheckScramblerEnabled(ref CypressFx3 cyFx3, Int32 setValue, out string strValue)
        {
            strValue = "";
            Boolean returnVal = false;
            Int32 numberOfBytesToWrite = 1;
            Int32 numberOfBytesToRead = 1;
            byte[] rgbBuf;
            byte addr = 0x04;
            UInt16 regAddr = 0x00;
            // Masks the value to bit 0, so any odd setValue enables the bit and any even one
            // clears it.
            setValue = setValue & 0x1;
            int qw = 0;
            try
            {
                regAddr = 0x20; //Scrambler status
                rgbBuf = new byte[1];
                returnVal = cyFx3.ReadI2C(addr, regAddr, ref numberOfBytesToRead, out rgbBuf);
                // Holds the bit as read, and is overwritten below by the value just written and
                // then by a fresh read-back.
                strValue = Convert.ToString(rgbBuf[0] & 0x1);

                // Set Scrambled enabled value as direct Write to SCDCS is not possible from here.
                rgbBuf[0] = (byte)((rgbBuf[0] & 0xfe) | setValue);
                returnVal = cyFx3.WriteI2C(addr, regAddr, rgbBuf, numberOfBytesToWrite);
                //Either Write or Read
                strValue = Convert.ToString(rgbBuf[0] & 0x1);
            }
            catch (Exception ex)
            {
                // qw is always 0 here, so every exception shows the message and returns false.
                if (qw < 1)
                {
                    ex.ToString();
                    MessageBox.Show("Invalid Address");
                    return false;
                }
            }
            if (returnVal)
            {
                regAddr = 0x20; //Scrambler status
                numberOfBytesToRead = 1;
                // Reads the register back so strValue reports what the board actually holds after
                // the write.
                returnVal = cyFx3.ReadI2C(addr, regAddr, ref numberOfBytesToRead, out rgbBuf);
                strValue = Convert.ToString(rgbBuf[0] & 0x1);
            }
            else
            {
                DebugLoggerWrite("Not able to read the SCDCS Register");
                return false;
            }
            return returnVal;
        }
        /// <summary>
        /// Remove the specified number of bytes from specified Byte in thatBlock Number from ArrayInWhichToRemove
        /// </summary>
        /// <param name="NumberOfBytesToRemove">Number of Bytes to remove</param>
        /// <param name="indexToRemove">Index from which the bytes has to be removed</param>
        /// <param name="BlockNumberToRemoveFrom">Block Number from which the data has to be removed </param>
        /// <param name="ArrayInWhichToRemove">Array in which Data has to be removed </param>
        /// <returns>After removing the specified bytes from specifiec index it returns the Left Shifted Data </returns>
        public static byte[] RemoveBytesFromMainBlock(int NumberOfBytesToRemove, int indexToRemove, int BlockNumberToRemoveFrom, byte[] ArrayInWhichToRemove)
        {
            try
            {
                //List to store the data that has to be added in the end after removing the existing bytes
                List<byte> BytesToStore = new List<byte>();
                // For block 1 this gives 255, the checksum position of that block.
                int BlockLastByteTobe = ((BlockNumberToRemoveFrom) * 128) + 127;
                //Data that has to be added in the end after removing the existing bytes
                for (int i = 0; i < NumberOfBytesToRemove;i++) BytesToStore.Add(0);
                List<byte> MainBlock = ArrayInWhichToRemove.ToList();
                //Removing the existing bytes
                MainBlock.RemoveRange(indexToRemove + 1, NumberOfBytesToRemove);
                //Adding the removed bytes in the end with 0 values
                MainBlock.InsertRange(BlockLastByteTobe - NumberOfBytesToRemove, BytesToStore);
                ArrayInWhichToRemove = MainBlock.ToArray();
                return ArrayInWhichToRemove;
            }
            catch (Exception ex)
            {
            }
            return null;  

        }

        /// <summary>
        /// Add the specified number of bytes from specified Byte in thatBlock Number from ArrayInWhichToRemove
        /// </summary>
        /// <param name="NumberOfBytesToAdd">Number of Bytes to Add</param>
        /// <param name="indexToAdd">Index from which the bytes has to be Added</param>
        /// <param name="BlockNumberToAdd">Block Number from which the data has to be added</param>
        /// <param name="ArrayInWhichToAdd">Array in which Data has to be Added</param>
        /// <returns>After Adding the specifiec bytes it returns the Right Shifted Data</returns>
        public static byte[] AddBytesIntoArray(int NumberOfBytesToAdd, int indexToAdd, int BlockNumberToAdd, byte[] ArrayInWhichToAdd, byte[] ValuesToBeAdded = null)
        {
            try
            {
                List<byte> BytesToStore = new List<byte>();
                //block index taking index from 1st block, so now (1*128)
                int LastBlockByteIndex = ((BlockNumberToAdd) * 128) + 127;
                List<byte> MainBlock = ArrayInWhichToAdd.ToList();
                //To remove the bytes from last 
                for (int i = 0; i < NumberOfBytesToAdd; i++)
                {
                    // For block 1 the byte at 254 is removed repeatedly, so the last
                    // NumberOfBytesToAdd data bytes of the block are lost and the checksum at 255
                    // is left alone.
                    MainBlock.RemoveAt(LastBlockByteIndex - 1);
                    BytesToStore.Add((ValuesToBeAdded == null) ? (byte)0 : ValuesToBeAdded[i]);
                }
                // The new bytes are placed after indexToAdd: ValuesToBeAdded when given, else
                // zeros for the caller to fill in.
                MainBlock.InsertRange(indexToAdd + 1, BytesToStore);
                ArrayInWhichToAdd = MainBlock.ToArray();
                return ArrayInWhichToAdd;
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Calculate the Check Sum of Block
        /// </summary>
        /// <param name="BlockStartIndex">Index from which the block is started</param>
        public static void CalculateCheckSum(int BlockStartIndex)
        {
            try
            {
                // The checksum occupies the last byte of the 128-byte block and is not included in
                // the sum.
                int LastBlockIndex = BlockStartIndex + 127;

                int iBytesSum = 0;
                string edidHexCheckSumValue = "";

                // A first byte of 2 marks a CEA extension, which is validated before the sum is
                // taken because validation can change the block bytes.
                if(Edid.MainBlockBytes[BlockStartIndex] == (byte)BlockTags.CEA)
                {
                    CEABlockValidationClass.ValidateCEABlockData(BlockStartIndex);
                }
                //Adding all the bytes
                for (int index = BlockStartIndex; index < LastBlockIndex; index++)
                {
                    edidHexCheckSumValue = edidHexCheckSumValue + Edid.MainBlockBytes[index].ToString("X") + " ";

                    iBytesSum = iBytesSum + Edid.MainBlockBytes[index];
                }
                //Calculation of Block Check Sum value: 256 - modulus of 256 
                byte blockChecksum = (byte)(256 - iBytesSum % 256);
                //Set to last index of Block
                Edid.MainBlockBytes[LastBlockIndex] = blockChecksum;
            }
            catch (Exception ex)
            {
                DebugLoggerWrite(ex.ToString());
            }

        }
    }
}
