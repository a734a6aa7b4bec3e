/*
 * Builds the sub-element map for the four-byte header of a CEA extension block: tag, revision,
 * byte offset, and a fourth byte whose layout depends on the revision read from
 * Edid.MainBlockBytes. Each sub-element wraps a ByteData holding a byte index, a mask and the
 * extension block type. The constructor also registers, in FieldDependencyCollection, the CEA
 * fields that depend on the byte-offset byte, and copies that byte into Edid.m_CEA_ByteOffset.
 * Edid.MainBlockBytes must therefore be filled before construction.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class CEAExtensionHeader : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Maps each dependent field name, taken from the CEABlockFieldsWithDependents value's
        /// ToString, to a header byte; the constructor adds seventeen entries, all pointing at the
        /// byte-offset byte with a full 0xFF mask.
        /// </summary>
        public FieldDependencyInformation FieldDependencyCollection = new FieldDependencyInformation();

        #region Class Constructor
        /// <summary>
        /// StartIndex is the tag's index and advances with each post-increment, so with StartIndex
        /// 128 the tag is 128, the revision 129, the byte offset 130 and the fourth byte 131.
        /// </summary>
        public CEAExtensionHeader(int StartIndex = 0)
        {
            Name = "CEA Extension Header";
            m_EDID_Struct = EDID_STRUCTURE.CEA_EXTENSION_HEADER_80_84;
            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement SubElement = new EDIDSubElement("Tag", bytes);
            m_SubElements.Add(SubElement);

            // Read after the tag's post-increment, so this is the revision byte; it picks the
            // fourth byte's layout below.
            byte Revision = Edid.MainBlockBytes[StartIndex];
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)); //Set the Revision of the CEA Ext Header                
            SubElement = new EDIDSubElement("Revision Number", bytes);
            m_SubElements.Add(SubElement);

            //Add extension header fields with dependencies
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.HDMI_Audio_Block_Descriptor_Count.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_length.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_Video_Present.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_ILatencyPresent.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_LatencyPresent.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_VIC_length.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.Audio_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.Colorimetry_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.Speaker_Allocation_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.Vendor_Specific_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.Video_Capability_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.Video_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.HDMI_Audio_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_YCbCr_420_Capability_Bit_Map.ToString(), new DependentFieldInformation(StartIndex, 0xFF));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_YCbCr_420_Video_Data_Block.ToString(), new DependentFieldInformation(StartIndex, 0xFF));

            // Read from the same index the dependencies above use, and kept in shared Edid state.
            Edid.m_CEA_ByteOffset = Edid.MainBlockBytes[StartIndex];
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)); //Set the DTD Offset			
            SubElement = new EDIDSubElement("Byte Offset", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            #region CEA Rev 1
            // Only revision 1 gets a reserved fourth byte; any other value, including 0, takes the
            // flag layout below.
            if (Revision == 1)
            {
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
                SubElement = new EDIDSubElement("RESERVED", bytes);
                m_SubElements.Add(SubElement);
            }
            #endregion

            #region CEA Rev 2 and later
            else
            {
                // The four flags and the native DTD count share one byte index, since StartIndex
                // is not advanced until the last entry; they differ only by mask: 0x80, 0x40,
                // 0x20, 0x10, then the low nibble 0x0F.
                bytes.Add(new ByteData(StartIndex, (1 << 7), BLOCK_TYPE.ExtensionBlock));
                SubElement = new EDIDSubElement("Underscan", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, (1 << 6), BLOCK_TYPE.ExtensionBlock));
                SubElement = new EDIDSubElement("Audio Device Support", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, (1 << 5), BLOCK_TYPE.ExtensionBlock));
                SubElement = new EDIDSubElement("YCbCr 4:4:4 Support", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, (1 << 4), BLOCK_TYPE.ExtensionBlock));
                SubElement = new EDIDSubElement("YCbCr 4:2:2 Support", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock));
                SubElement = new EDIDSubElement("Total Number of native DTDs", bytes);
                m_SubElements.Add(SubElement);
            }
            #endregion
        }
        #endregion
    }
}
