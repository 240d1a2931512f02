/*
 * Packs a set of knowledge-base query settings (project, case, topic, subtopic, filter type and
 * string, an HTML flag and a list of selected fields) into one comma-separated string and reads it
 * back. ToString writes the values in a fixed order after the marker in _uniqueCode and ends with
 * a "0" token. The string constructor checks that marker and reads tokens by the same positions,
 * so the two methods must change together. Dump gives a readable listing that is never parsed.
 */
using Newtonsoft.Json.Serialization;
using System;
using System.Linq;
using System.Text;

namespace LorriLia.BusinessLayer.Tracker
{
    public class TrackerKBInfo
    {
        /// <summary>
        /// Written as the first token by ToString; the parsing constructor fills the object only
        /// when the first token equals it, and nothing in the class changes it.
        /// </summary>
        private string _uniqueCode = "770442";
        private string _projectId = string.Empty;
        private string _caseId = string.Empty;
        private string _topicId = string.Empty;
        private string _subTopicId = string.Empty;
        private System.Collections.ArrayList _selectedFields = null;
        private string _filterTypeId = string.Empty;
        private string _filterString = string.Empty;
        private string _isHtml = "Y";

        public TrackerKBInfo()
        {
            _selectedFields = new System.Collections.ArrayList(); 
        }

        /// <summary>
        /// Example: "770442,5,12,3,4,1,abc,Y,7,9,0" gives project "5", case "12", topic "3",
        /// subtopic "4", filter type "1", filter string "abc", IsHtml "Y" and selected fields "7"
        /// and "9". If the first token is different, every value keeps its default and the field
        /// list stays empty.
        /// </summary>
        public TrackerKBInfo(string str)
        {
            char[] str_arr = { ',' };
            string[] str_tokens = str.Split(str_arr);
            _selectedFields = new System.Collections.ArrayList();
            if (str_tokens[0] == _uniqueCode)
            {
                _projectId = str_tokens[1];
                _caseId = str_tokens[2];
                _topicId = str_tokens[3];
                _subTopicId = str_tokens[4];
                
                _filterTypeId = str_tokens[5];
                _filterString = str_tokens[6];
                _isHtml = str_tokens[7];
                // Field tokens start at index 8 and end at the first token equal to "0", so the
                // input needs that closing token at index 8 or later; with no fields, index 8
                // holds it and nothing is added.
                for (int i = 8; str_tokens[i] != "0"; i++)
                {
                    _selectedFields.Add(str_tokens[i].ToString());
                }
            }
        }

        public string UniqueCode
        {
            get
            {
                return _uniqueCode;
            }
        }
        public string ProjectId
        {
            get
            {
                return _projectId;
            }
            set
            {
                _projectId = value;
            }
        }
        public string CaseId
        {
            get
            {
                return _caseId;
            }
            set
            {
                _caseId = value;
            }
        }
        public string TopicId
        {
            get
            {
                return _topicId;
            }
            set
            {
                _topicId = value;
            }
        }
        public string SubTopicId
        {
            get
            {
                return _subTopicId;
            }
            set
            {
                _subTopicId = value;
            }
        }
        public string IsHtml
        {
            get
            {
                return _isHtml;
            }
            set
            {
                _isHtml = value;
            }
        }

        public void AddSelectedField(string val)
        {
            _selectedFields.Add(val);
        }

        /// <summary>
        /// Indexes are zero-based in insertion order; ArrayList throws ArgumentOutOfRangeException
        /// outside 0 to GetFieldSize() - 1.
        /// </summary>
        public string GetSelectedField(int index)
        {
            return (string)_selectedFields[index];
        }

        public int GetFieldSize()
        {
            return _selectedFields.Count;
        }

        public string FilterTypeId
        {
            get
            {
                return _filterTypeId;
            }
            set
            {
                _filterTypeId = value;
            }
        }

        public string FilterString
        {
            get
            {
                return _filterString;
            }
            set
            {
                _filterString = value;
            }
        }

        /// <summary>
        /// Default values with no fields give "770442,,,,,,,Y,0": each value gets a trailing comma,
        /// and the final "0" is where the string constructor stops.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(_uniqueCode + ",");
            sb.Append(_projectId + ",");
            sb.Append(_caseId + ",");
            sb.Append(_topicId + ",");
            sb.Append(_subTopicId + ",");
            
            sb.Append(_filterTypeId + ",");
            sb.Append(_filterString + ",");
            sb.Append(_isHtml + ",");
            for (int i = 0; i < _selectedFields.Count; i++)
            {
                // A null entry becomes an empty token, which parses back as an empty string.
                sb.Append(_selectedFields[i]?.ToString() + ",");
            }
            sb.Append("0");
            return sb.ToString();
        }

        /// <summary>
        /// Lists selected fields before the filter values, one per line, unlike the ToString order.
        /// </summary>
        public string Dump()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Unique Code = " + _uniqueCode + "\n");
            sb.Append("Project = " + _projectId + "\n");
            sb.Append("Case = " + _caseId + "\n");
            sb.Append("Topic = " + _topicId + "\n");
            sb.Append("Subtopic = " + _subTopicId + "\n");
            for (int i = 0; i < _selectedFields.Count; i++)
            {
                sb.Append("Field: " + _selectedFields[i]?.ToString() + "\n");
            }
            sb.Append("Filter Type: " + _filterTypeId + "\n");
            sb.Append("Filter String: " + _filterString + "\n");
            sb.Append("IsHtml = " + _isHtml + "\n");
            return sb.ToString();
        }
    }
}
