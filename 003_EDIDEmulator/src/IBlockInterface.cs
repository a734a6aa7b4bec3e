/*
 * Sets out what one block of the EDID image must do: hold a local copy of its bytes and its start
 * offset, and report its block type. It must build tree elements from those bytes, add or remove
 * sub-fields, and copy bytes between the local array and the main array in both directions.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    public interface IBlockInterface
    {
        // Block memory details
        BlockType CurrentBlockType { get; }
        byte[] BlockByteValues { get; set; }
        int BlockStartIndex { get; set; }

        // Element/Subelement/field operations
        bool ValidateBlockStructure();

        /// <summary>
        /// The index defaults to -1, which is what an implementation receives when a caller leaves
        /// out the position.
        /// </summary>
        void AddSubFieldsIntoBlock(string SubBlockToBeAdded, int IndexOfSubBlock = -1);
        void RemoveSubFieldsFromBlock(string SubBlockToBeRemoved, int IndexOfSubBlock = -1);
        /// <summary>
        /// The element list is passed by ref, so an implementation may replace the caller's list,
        /// not only add to it.
        /// </summary>
        void CreateBlock(int StartIndex, ref List<IEdidElement> MainBlock);

        // memory Data block update
        void LoadLocalByteArrayIntoMainArray();
        void LoadMainByteArrayIntoLocalArray();
        void UpdateNewValueIntoLocalArray(int Index, byte Value, string FiledName, int mask, int numberOfShifts);
        void UpdateDependencyValues(string Name, int ValueToBeUpdated, bool SubtractFromCurrentValue);
        bool ModifyDataBeforeMemoryUpdate(int Address, byte newData, int mask, int numberOfShifts, string fieldName, bool checkMaxLength);
        bool CheckIfFieldIsRemovable(string fieldName);

        List<string> GetListOfFieldsThatCanBeAdded();

        /// <summary>
        /// After CreateBlock Details are collected from TreeControl memory values
        /// </summary>
        void CollectedBlockCreationDetails();

        // Editing content check.
        bool CheckIfRequiredNumberofPaddingPresentInBlock(int requiredNumberOfPadding);
    }
}
