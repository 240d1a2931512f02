/*
 * Holds one document storage's id, type, space and name as a serializable value with read/write
 * properties, and turns them into one line of text through Dump.
 */
using System;
using System.Text;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop
{
    [Serializable]
    public class DocumentStorageInfo
    {
        private int _id;

        private DocumentStorageType _docStorageType;

        private double _documentSpace;

        private string _name;

        /// <summary>
        /// These defaults mark an unset storage: id NotAvailable, type NotAvailable, zero space and an
        /// empty name.
        /// </summary>
        public DocumentStorageInfo()
        {
            this._id = Constants.NotAvailable;
            // The int is cast straight to the storage type, so if no member has the NotAvailable
            // value, DocStorageType holds an unnamed value and Dump prints it as a number.
            this._docStorageType = (DocumentStorageType)Constants.NotAvailable;
            this._documentSpace = 0;
            this._name = string.Empty;
        }

        public DocumentStorageInfo(int id, DocumentStorageType docStorageType, double documentSpace, string name)
        {
            this._id = id;
            this._docStorageType = docStorageType;
            this._documentSpace = documentSpace;
            this._name = name;
        }

        public int id
        {
            get { return _id; }
            set { this._id = value; }
        }

        public DocumentStorageType DocStorageType
        {
            get { return _docStorageType; }
            set { this._docStorageType = value; }
        }

        public double DocumentSpace
        {
            get { return _documentSpace; }
            set { this._documentSpace = value; }
        }

        public string name
        {
            get { return _name; }
            set { this._name = value; }
        }

        /// <summary>
        /// Builds text such as (Document Storage:: Name: Disk,Space: 1,234.50,Type: X), with a
        /// comma after the closing parenthesis. Space is rounded to two decimals using the current
        /// culture's separators, and a null name adds nothing.
        /// </summary>
        public string Dump()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("(Document Storage:: Name: ");
            stringBuilder.Append(this.name);
            stringBuilder.Append(",Space: ");
            stringBuilder.Append(this.DocumentSpace.ToString("N2"));
            stringBuilder.Append(",Type: ");
            stringBuilder.Append(this.DocStorageType.ToString());
            stringBuilder.Append("),");
            return stringBuilder.ToString();
        }
    }
}
