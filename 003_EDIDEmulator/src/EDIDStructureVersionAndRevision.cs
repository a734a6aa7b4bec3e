/*
 * Builds the version and revision element as two single-byte, freely editable sub-elements. They
 * sit at consecutive offsets from a caller-supplied start, or at offsets 18 and 19 when the start
 * is zero.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    public class EDIDStructureVersionAndRevision : BaseEdidElement, IEdidElement
    {
        public EDIDStructureVersionAndRevision(int StartIndex = 0)
        {
            Name = "EDID Structure Version & Revision";


            m_EDID_Struct = EDID_STRUCTURE.EDID_STRUCTURE_VERSION_12_2;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> edidData = new List<ByteData>();

            // StartIndex is post-incremented, so a start of 40 maps version to byte 40 and
            // revision to byte 41. A start of 0 cannot select offset 0; it falls through to the
            // fixed offsets.
            if (0 != StartIndex)
            {
                edidData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement version = new EDIDSubElement("Version Number:", edidData, ValueEditOption.VARIABLE);
                m_SubElements.Add(version);

                // A fresh list keeps the revision byte out of the list object already passed to
                // the version sub-element.
                edidData = new List<ByteData>();
                edidData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement revision = new EDIDSubElement("Revision Number:", edidData, ValueEditOption.VARIABLE);

                m_SubElements.Add(revision);
            }
            else
            {
                edidData.Add(new ByteData(18, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement version = new EDIDSubElement("Version Number:", edidData, ValueEditOption.VARIABLE);
                m_SubElements.Add(version);

                edidData = new List<ByteData>();
                edidData.Add(new ByteData(19, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement revision = new EDIDSubElement("Revision Number:", edidData, ValueEditOption.VARIABLE);

                m_SubElements.Add(revision);
            }
        }

    }

}
