namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for TimeBasedDiscountInfo.
	/// </summary>
	public class TimeBasedDiscountInfo
	{
		/// <summary>
		/// Both values start at zero, and nothing here bounds either one.
		/// </summary>
		public TimeBasedDiscountInfo()
		{
			NumDays = 0;
			Percent = 0;
		}

		public int NumDays { get; set; }

		public double Percent { get; set; }
	}
}
