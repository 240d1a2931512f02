/*
 * Holds settings for one user and item: ids, group, email address, item XML, a query string
 * argument and an attachments flag. The state lives in protected fields, so derived classes can
 * set them directly. Public properties read and write most of them, but FeatureItem and
 * Attachments are read-only here.
 */
using LorriLia.Utils ;

namespace LorriLia.BusinessLayer.Extranet.User
{
	public class InvoicerSettings
	{
		#region Declarations

		/// <summary>
		/// Stored as given; this class does not parse the XML.
		/// </summary>
		protected string itemXml;

		protected LorriLia.BusinessLayer.Extranet.Xml.FeatureItem featureItem;

		/// <summary>
		/// Starts at the shared Constants.NotAvailable marker, while the item and group ids start
		/// at 0.
		/// </summary>
		protected int userId = LorriLia.Utils.Constants.NotAvailable;
		protected int itemId = 0;
		protected string email = string.Empty;
		protected int groupId = 0;
		protected string queryStringArguement = string.Empty;
		protected bool isSecure = false;
		protected bool hasTrackingTicket = false;
		protected string statusMsg = string.Empty;
		protected string returnUrl = string.Empty;
		protected bool attachments = false;

		#endregion

		#region Constructors

		public InvoicerSettings()
		{
			
		}

		#endregion

		#region Public Properties


		public int UserID
		{
			get
			{
				return userId;
			}
			set
			{
				userId = value;
			}
		}

		public int ItemID
		{
			get
			{
				return itemId;
			}
			set
			{
				itemId = value;
			}
		}

		public int GroupID
		{
			get
			{
				return groupId;
			}
			set
			{
				groupId = value;
			}
		}

		public LorriLia.BusinessLayer.Extranet.Xml.FeatureItem FeatureItem
		{
			get
			{
				// When the field is null, each read returns a new FeatureItem, so changes made to
				// that result are lost.
				return featureItem != null ? featureItem : new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem();
			}

		}


		public string ItemXml
		{
			get
			{
				return itemXml;
			}
			set
			{
				itemXml = value;
			}
		}

		public string EMailAddress
		{
			get
			{
				return email;
			}
			set
			{
				email = value;
			}
		}

		/// <summary>
		/// No setter exists here, so the flag stays false unless a derived class assigns the
		/// protected field.
		/// </summary>
		public bool Attachments
		{
			get
			{
				return attachments;
			}
		}

		/// <summary>
		/// Backed by the queryStringArguement field, whose spelling differs from the property name.
		/// </summary>
		public string QueryStringArgument
		{
			get
			{
				return queryStringArguement;
			}
			set
			{
				queryStringArguement = value;
			}
		}

		#endregion

	}
}
