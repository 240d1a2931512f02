/*
 * Holds one case detail as a field id, a display label and a value. Fields start at -1 and empty
 * strings, and each constructor leaves these defaults in place for any value it is not given.
 */
namespace LorriLia.BusinessLayer.Extranet.User
{
	public class CaseDetailItem
	{

		/// <summary>
		/// Stays -1 when the parameterless constructor is used and FieldID is never set.
		/// </summary>
		private int _fieldId = -1;
		private string _fieldLabel = string.Empty;
		private string _fieldValue = string.Empty;

		public CaseDetailItem()
		{
			
		}

		public CaseDetailItem(int fieldId,string fieldLabel,string fieldValue)
		{
			_fieldId = fieldId;
			_fieldLabel = fieldLabel;
			_fieldValue = fieldValue;
		}

		/// <summary>
		/// The value stays empty, and the label goes into the same field that FieldDisplayLabel
		/// reads.
		/// </summary>
		public CaseDetailItem(int fieldId,string displayLabel)
		{
			_fieldId = fieldId;
			_fieldLabel = displayLabel;
		}

		public int FieldID
		{
			get
			{
				return _fieldId;
			}
			set
			{
				_fieldId = value;
			}
		}

		public string FieldDisplayLabel
		{
			get
			{
				return _fieldLabel;
			}
			set
			{
				_fieldLabel = value;
			}
		}

		public string FieldValue
		{
			get
			{
				return _fieldValue;
			}
			set
			{
				_fieldValue = value;
			}
		}

	}
}
