/*
 * Holds the settings for a CSV export: a list of pairings between an internal field name and a CSV
 * column name, plus a flag for writing column names. Each pairing also carries a selection flag.
 * Both classes have public parameterless constructors and read/write properties, which XML
 * serialization needs to rebuild them. Pairings compare equal by internal field name alone, so
 * list lookups such as Contains or Remove match on that name.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace LorriLia.General
{
    /// <summary>
    /// This contains the list of fields marked for export to csv files and the file format
    /// </summary>
    [Serializable]
    public class CSVExportMapping
    {
        private List<FieldMappingItem> csvMappingList = null;
        private bool isAddColumnNames = false;

        /// <summary>
        /// The empty constructor starts with an empty list and no header row, so a freshly built
        /// mapping has nothing to export.
        /// </summary>
        public CSVExportMapping()
        {
            csvMappingList = new List<FieldMappingItem>();
            isAddColumnNames = false;
        }

        public CSVExportMapping( List<FieldMappingItem> mappingList, bool addColumnNames)
        {
            // The caller's list is stored by reference and not copied, so later changes to that
            // list show up here.
            csvMappingList = mappingList;
            isAddColumnNames = addColumnNames;
        }

        public List<FieldMappingItem> CSVMappingList
        {
            get
            {
                return csvMappingList;
            }

            set
            {
                csvMappingList = value;
            }
        }

        public bool AddColumnNames
        {
            get
            {
                return isAddColumnNames;
            }
            set
            {
                isAddColumnNames = value;
            }
        }
    }

    /// <summary>
    /// This contains the contact field and the corresponding csv field
    /// </summary>
    [Serializable]
    public class FieldMappingItem
    {
        private string _name = string.Empty;
        private string _csvField = string.Empty;
        private bool _select = false;

        public FieldMappingItem()
        {
            _name = string.Empty;
            _csvField = string.Empty;
            _select = false;
        }

        public FieldMappingItem(string ocfield, string csvfield, bool selected)
        {
            _name = ocfield;
            _csvField = csvfield;
            _select = selected;
        }

        public bool IsSelected
        {
            get
            {
                return _select;
            }
            set
            {
                _select = value;
            }
        }

        public string OCFieldName
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }

        }

        public string CSVFieldName
        {
            get
            {
                return _csvField;
            }
            set
            {
                _csvField = value;
            }
        }

        /// <summary>
        /// Two items are equal only when they have the same runtime type and the same OCFieldName.
        /// The CSV column name and the selection flag are ignored, so an item for "Email" mapped to
        /// different columns still counts as a duplicate.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj.GetType() == this.GetType())
            {
                FieldMappingItem csvMapItem = obj as FieldMappingItem;
                if (csvMapItem != null)
                {
                    return _name.Equals(csvMapItem.OCFieldName);
                }
            }
            // For null or an object of another type this falls back to reference equality, which
            // gives false.
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {           
            // The hash uses only the field name, to match Equals. A null name hashes to 0.
            return _name == null ? 0 : _name.GetHashCode();
        }
    }
}
