/*
 * Stores a culture, a UI culture and six date and time format strings. It converts them to and
 * from one '!'-separated string of eight fields in a fixed order.
 */
using System;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for RegionalSettings
	/// </summary>
	public class RegionalSettings
	{
		private string _culture = string.Empty;
		private string _uiCulture = string.Empty;
		private string _shortDate = string.Empty;
		private string _shortTime = string.Empty;
		private string _mediumDate = string.Empty;
		private string _mediumTime = string.Empty;
		private string _longDate = string.Empty;
		private string _longTime = string.Empty;

		public RegionalSettings()
		{
		}

		/// <summary>
		/// An empty string keeps every field empty. Otherwise the text must split into at least
		/// eight parts, and parts past the eighth are ignored, so no stored value may contain '!'.
		/// </summary>
		public RegionalSettings(string settings)
		{
			const char SPLITTER = '!';

			if (settings != string.Empty)
			{
				string[] arr = settings.Split(SPLITTER);
				_culture = arr[0];
				_uiCulture = arr[1];
				_shortDate = arr[2];
				_shortTime = arr[3];
				_mediumDate = arr[4];
				_mediumTime = arr[5];
				_longDate = arr[6];
				_longTime = arr[7];
			}
		}

		/// <summary>
		/// Writes the fields in the order the constructor reads them, so the output parses back; an
		/// all-empty object gives seven '!' characters and nothing else.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}!{1}!{2}!{3}!{4}!{5}!{6}!{7}",
					_culture, _uiCulture, _shortDate, _shortTime,
					_mediumDate, _mediumTime, _longDate, _longTime);
		}

		public string Culture
		{
			get { return _culture; }
			set { _culture = value; }
		}

		public string UICulture
		{
			get { return _uiCulture; }
			set { _uiCulture = value; }
		}

		public string ShortDate
		{
			get { return _shortDate; }
			set { _shortDate = value; }
		}

		public string ShortTime
		{
			get { return _shortTime; }
			set { _shortTime = value; }
		}

		public string MediumDate
		{
			get { return _mediumDate; }
			set { _mediumDate = value; }
		}

		public string MediumTime
		{
			get { return _mediumTime; }
			set { _mediumTime = value; }
		}

		public string LongDate
		{
			get { return _longDate; }
			set { _longDate = value; }
		}

		public string LongTime
		{
			get { return _longTime; }
			set { _longTime = value; }
		}
	}
}
