/*
 * Describes the ten-byte vendor and product block as five sub-elements: manufacturer name (2
 * bytes), product code (2), serial number (4), week (1) and year (1). Byte offsets are taken
 * consecutively from a nonzero StartIndex, or fixed at 8 through 17 when it is zero. Each
 * sub-element gets its own ByteData list in ascending offset order, editable as a free value and
 * tagged as main-block data. Sub-element order in m_SubElements follows byte order, so index 0 is
 * the manufacturer and index 4 the year.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class EDIDVendorAndProductID : BaseEdidElement, IEdidElement
    {
        public EDIDVendorAndProductID(int StartIndex = 0)
        {
            // 80 bits is the span of all ten bytes: 2 + 2 + 4 + 1 + 1 = 10 bytes, times 8.
            m_NumberOfBits = 80;

            Name = "Vendor and Product Identification";

            m_EDID_Struct = EDID_STRUCTURE.VENDOR_PRODUCT_ID_08_10;

            m_SubElements = new List<IEdidSubElement>();

            // ID Manufacturer
            if (0 != StartIndex)
            {
                // Each Add evaluates StartIndex++ once, so the list holds StartIndex and
                // StartIndex+1 in that order. The counter carries on into the next sub-element, so
                // a start of 100 covers the range 100 to 109.
                List<ByteData> mfgData = new List<ByteData>();
                mfgData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                mfgData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement mfg = new EDIDSubElement("ID Manufacturer Name", mfgData, ValueEditOption.VARIABLE);
                m_SubElements.Add(mfg);

                // ID Product
                List<ByteData> prdctID = new List<ByteData>();
                prdctID.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                prdctID.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement productId = new EDIDSubElement("ID Product Code", prdctID, ValueEditOption.VARIABLE);
                m_SubElements.Add(productId);

                // Serial Number
                List<ByteData> serialID = new List<ByteData>();
                // The serial number claims four consecutive bytes; with StartIndex 8 these are 12
                // to 15, the same as the fixed branch.
                serialID.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                serialID.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                serialID.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                serialID.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));                
                EDIDSubElement serialNumber = new EDIDSubElement("ID Serial Number", serialID, ValueEditOption.VARIABLE);
                m_SubElements.Add(serialNumber);

                // Week of manufacture
                List<ByteData> weekOfMfg = new List<ByteData>();
                weekOfMfg.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement weekOfManufacture = new EDIDSubElement("Week of Manufacture", weekOfMfg, ValueEditOption.VARIABLE);
                m_SubElements.Add(weekOfManufacture);

                // Year of manufacture
                List<ByteData> yearOfMfg = new List<ByteData>();
                // After this line StartIndex has advanced by ten, though the value is neither kept
                // nor returned.
                yearOfMfg.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement yearOfManufacture = new EDIDSubElement("Year of Manufacture or Model Year", yearOfMfg, ValueEditOption.VARIABLE);
                m_SubElements.Add(yearOfManufacture);
            }
            else
            {
                // ID Manufacturer
                List<ByteData> mfgData = new List<ByteData>();
                // With StartIndex 0 the offsets are hard-coded; passing 8 through the other branch
                // yields the identical layout.
                mfgData.Add(new ByteData(8, 255, BLOCK_TYPE.MainBlock, 0, 0));
                mfgData.Add(new ByteData(9, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement mfg = new EDIDSubElement("ID Manufacturer Name", mfgData, ValueEditOption.VARIABLE);
                m_SubElements.Add(mfg);

                // ID Product
                List<ByteData> prdctID = new List<ByteData>();
                prdctID.Add(new ByteData(10, 255, BLOCK_TYPE.MainBlock, 0, 0));
                prdctID.Add(new ByteData(11, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement productId = new EDIDSubElement("ID Product Code", prdctID, ValueEditOption.VARIABLE);
                m_SubElements.Add(productId);

                // Serial Number
                List<ByteData> serialID = new List<ByteData>();
                // Four bytes, 12 to 15, listed low offset first.
                serialID.Add(new ByteData(12, 255, BLOCK_TYPE.MainBlock, 0, 0));
                serialID.Add(new ByteData(13, 255, BLOCK_TYPE.MainBlock, 0, 0));
                serialID.Add(new ByteData(14, 255, BLOCK_TYPE.MainBlock, 0, 0));
                serialID.Add(new ByteData(15, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement serialNumber = new EDIDSubElement("ID Serial Number", serialID, ValueEditOption.VARIABLE);
                m_SubElements.Add(serialNumber);

                // Week of manufacture
                List<ByteData> weekOfMfg = new List<ByteData>();
                // Week and year each occupy one byte, at offsets 16 and 17.
                weekOfMfg.Add(new ByteData(16, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement weekOfManufacture = new EDIDSubElement("Week of Manufacture", weekOfMfg, ValueEditOption.VARIABLE);
                m_SubElements.Add(weekOfManufacture);

                // Year of manufacture
                List<ByteData> yearOfMfg = new List<ByteData>();
                yearOfMfg.Add(new ByteData(17, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement yearOfManufacture = new EDIDSubElement("Year of Manufacture or Model Year", yearOfMfg, ValueEditOption.VARIABLE);
                m_SubElements.Add(yearOfManufacture);
            }


        }
    }

}
