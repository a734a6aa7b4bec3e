using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// This class will hold the Field based and byte based dependency of the EDID. Which base dependency this 
    /// class is option for is determined by the owner of this class.
    /// TO BE NOTED: THIS CLASS WILL HOLD ONLY THE FORWARD DEPENDENCY OF THE FIELD ON DIFFERENT PARTS OF THE EDID
    /// IT WILL NOT HOLD THE REVERSE DEPENDENCIES
    /// </summary>
    public class DependentFieldInformation
    {
        /// <summary>
        /// Only the EDID Index of this dependent field is stored over here
        /// </summary>
        public int FieldIndex;
        /// <summary>
        /// The Mask in which the current field has effect in the other field
        /// </summary>
        public byte FieldMask;
        /// <summary>
        /// The shift required to get the value of the current field to the dependent fields
        /// </summary>
        public byte FieldNumberOfShifts;
        public DependentFieldInformation() { FieldIndex = 0; FieldMask = 0; FieldNumberOfShifts = 0; }
        public DependentFieldInformation(int index, byte mask, byte Shift = 0)
        {
            FieldIndex = index;
            FieldMask = mask;
            FieldNumberOfShifts = Shift;
        }
    }

    public class FieldDependencyInformation
    {
        private Dictionary<string, List<DependentFieldInformation>> FieldsWithDependency = null;

        public FieldDependencyInformation()
        {
            FieldsWithDependency = new Dictionary<string, List<DependentFieldInformation>>();
        }

        public List<DependentFieldInformation> GetFieldDependents(string FieldName)
        {
            try
            {
                if (FieldsWithDependency.ContainsKey(FieldName))
                {
                    return FieldsWithDependency[FieldName];
                }
                // A field with no forward dependents gives null, not an empty list, so callers
                // must check for null.
                return null;
            }
            catch (Exception)
            {
                
                return null;
            }
        }

        /// <summary>
        /// This can create new key, if key value pair doesnt exist
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="DependentFieldInfo"></param>
        public void AddFieldDependency(string FieldName, DependentFieldInformation DependentFieldInfo)
        {
            // Dependencies are appended with no duplicate check; adding the same information twice
            // makes it apply twice.
            if (FieldsWithDependency.ContainsKey(FieldName))
            {
                FieldsWithDependency[FieldName].Add(DependentFieldInfo);
            }
            else
            {
                List<DependentFieldInformation> newl = new List<DependentFieldInformation>();
                newl.Add(DependentFieldInfo);
                FieldsWithDependency.Add(FieldName, newl);
            }
        }

        /// <summary>
        /// For every key contained in both this instance and infoToBeMerged, the dependencies of
        /// infoToBeMerged are appended to the dependencies of this instance.
        /// Keys present only in infoToBeMerged are not taken over.
        /// infoToBeMerged itself is left unaltered.
        /// </summary>
        /// <param name="infoToBeMerged"></param>
        public void MergeDependency(FieldDependencyInformation infoToBeMerged)
        {
            try
            {
                {
                    // The loop goes over this instance's keys only and changes list contents, not
                    // the key set, so the enumeration stays valid.
                    foreach (string key in FieldsWithDependency.Keys)
                    {
                        if (infoToBeMerged.FieldsWithDependency.ContainsKey(key))
                        {
                            foreach (DependentFieldInformation value in infoToBeMerged.FieldsWithDependency[key])
                            {
                                // The DependentFieldInformation objects are shared by reference
                                // with infoToBeMerged, not copied.
                                FieldsWithDependency[key].Add(value);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
