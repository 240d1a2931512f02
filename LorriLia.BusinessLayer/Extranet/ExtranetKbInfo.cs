/*
 * Holds one set of extranet settings: project, case, topic and subtopic ids, a filter type and
 * string, an HTML flag, welcome text and an ordered list of selected fields. ToString writes them
 * as one comma-separated line that the string constructor reads back, with the field list closed
 * by a "0" entry. Dump gives a labelled, multi-line listing instead.
 */
using System;
using System.Text;
using System.Collections;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet
{
    public class ExtranetKbInfo
    {
        private string _topicId = string.Empty;
        private string _subTopicId = string.Empty;

        public ExtranetKbInfo()
        {
            _selectedFields = new ArrayList();
        }

        /// <summary>
        /// Reads the line ToString writes. Positions 0 to 7 fill the eight values in order, and
        /// entries from position 8 on become selected fields until one equals "0". For
        /// "P,C,T,S,F,abc,Y,Hi,x,y,0" the fields are x and y. Split does no unescaping, so a comma
        /// inside a value shifts every later position. Fewer than nine entries, or no "0" entry,
        /// runs past the array and throws.
        /// </summary>
        public ExtranetKbInfo(string str)
        {
            char[] splitter = { ',' };

            string[] words = str.Split(splitter);

            _selectedFields = new ArrayList();

            _projectId = words[0];
            _caseId = words[1];
            _topicId = words[2];
            _subTopicId = words[3];
            _filterTypeId = words[4];
            _filterString=words[5];
            _isHtml = words[6];
            _welcomeText = words[7];
            //An entry of "0" is the marker for end of classifications
            for (int i = 8; words[i] != "0"; i++)
            {
                _selectedFields.Add(words[i].ToString());
            }            
        }

        #region Properties

        /// <summary>
        /// Ordered field strings. Both constructors create this list and nothing replaces it, so
        /// the class's own methods always find it.
        /// </summary>
        private System.Collections.ArrayList _selectedFields = null;
        private string _filterTypeId = string.Empty;
        private string _filterString = string.Empty;
        private string _projectId = string.Empty;
        private string _caseId = string.Empty;
        public string ProjectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string CaseId
        {
            get { return _caseId; }
            set { _caseId = value; }
        }
        public string TopicId
        {
            get { return _topicId; }
            set { _topicId = value; }
        }
        public string SubTopicId
        {
            get { return _subTopicId; }
            set { _subTopicId = value; }
        }

        private string _welcomeText = string.Empty;
        /// <summary>
        /// Starts as "Y", so a default instance still writes Y in the seventh position.
        /// </summary>
        private string _isHtml = "Y";
        public string IsHtml
        {
            get { return _isHtml; }
            set { _isHtml = value; }
        }
        public string WelcomeText
        {
            get { return _welcomeText; }
            set { _welcomeText = value; }
        }        
        #endregion

        public void AddSelectedField( string val)
        {
            _selectedFields.Add(val);
        }

        /// <summary>
        /// Casts the stored entry to string. An index outside 0 to GetFieldSize()-1 throws.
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
            get{return _filterTypeId;}
            set{_filterTypeId=value;}
        }

        public string FilterString
        {
            get{return _filterString;}
            set{_filterString=value;}
        }

        /// <summary>
        /// Writes the eight values in the order the string constructor reads them, each followed by
        /// a comma, then every selected field and a closing "0". A new default instance gives
        /// ",,,,,,Y,,0". A null field entry comes out as an empty position.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(_projectId + ",");
            builder.Append(_caseId + ",");
            builder.Append(_topicId+",");
            builder.Append(_subTopicId + ",");
            builder.Append(_filterTypeId + ",");
            builder.Append(_filterString + ",");
            builder.Append(_isHtml+",");
            builder.Append(_welcomeText + ",");
            for(int i=0; i<_selectedFields.Count; ++i)
            {
                builder.Append(_selectedFields[i]?.ToString() + ",");
            }
            //Marker for end of classifications
            builder.Append("0");
            return builder.ToString();
        }

        /// <summary>
        /// Puts each value on its own labelled line, with the fields listed before the filter
        /// values. The constructor cannot read this output back.
        /// </summary>
        public string Dump()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Project = "+_projectId+"\n");
            builder.Append("Case = "+_caseId+"\n");
            builder.Append("Topic = "+_topicId+"\n");
            builder.Append("Subtopic = "+_subTopicId+"\n");
            for(int i=0; i<_selectedFields.Count; ++i)
            {
                builder.Append("Field: " + _selectedFields[i]?.ToString() + "\n");
            }
            builder.Append("Filter Type: " + _filterTypeId + "\n");
            builder.Append("Filter String: " + _filterString+"\n");
            builder.Append("IsHtml = "+_isHtml+"\n");
            builder.Append("Welcome Text: "+_welcomeText+"\n");

            return builder.ToString();
        }
    }
}
