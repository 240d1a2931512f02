namespace LorriLia.BusinessLayer.Template
{
	/// <summary>
	/// This class is an entity class holding Email status info of each
	/// </summary>
	public class EmailStatus
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id { get; set; } = 0;

		/// <summary>
		/// Name
		/// </summary>
		public string Name { get; set; } = null;

		/// <summary>
		/// Company
		/// </summary>
		public string Company { get; set; } = null;

		/// <summary>
		/// Email
		/// </summary>
		public string Email { get; set; } = null;

		/// <summary>
		/// Status
		/// </summary>
		public string Status { get; set; } = null;

		/// <summary>
		/// PreviousCampaignEmailId
		/// </summary>
		public int PreviousCampaignEmailId { get; set; } = 0;
	}
}
