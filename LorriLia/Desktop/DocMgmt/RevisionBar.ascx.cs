/*
 * Lets the user switch a document listing between latest revisions and all revisions, and keeps
 * the choice in view state through the IsLatest property. On the first request, Page_Load fills
 * the combo box with two localized items and sets IsLatest to true. On later selection changes,
 * the handler compares the chosen item's text with the localized "Latest Documents" string to pick
 * the mode.
 */
using Telerik.Web.UI;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
	/// <summary>
	/// Revision Bar 
	/// </summary>
	public abstract class RevisionBar : System.Web.UI.UserControl
	{
		protected LorriLia.Utils.OCResources ocr;
		protected LorriLia.Component.Web.UI.OCCombobox occombogrporpvt;
		
		protected void Page_Init(object sender, System.EventArgs e)
		{
			// Created in Init so that Page_Load and the selection handler can use it; both run
			// after Init.
			ocr = new LorriLia.Utils.OCResources();
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				RadComboBoxItem item1 = new RadComboBoxItem();
				item1.Text = ocr["Latest Documents"];
				occombogrporpvt.Items.Add(item1);

                RadComboBoxItem item2 = new RadComboBoxItem();
				item2.Text = ocr["All Documents"];
				occombogrporpvt.Items.Add(item2);

				// Writes true to view state on the first request, so the mode is stored from the
				// start.
				SetLatestRev();
			}
		}

		public bool IsLatest
		{
			get
			{
				object isLatestObj = this.ViewState["isLatest"];
				// A missing view-state entry counts as latest, so reading IsLatest before any
				// write returns true.
				return (isLatestObj == null) ? true : (bool)this.ViewState["isLatest"];
			}
			set
			{
				this.ViewState["isLatest"] = value;
			}
		}
		protected void SetAllRev()
		{
			IsLatest = false;
		}
		protected void SetLatestRev()
		{
			IsLatest = true;
		}
		#region Event Handlers
		protected void occombogrporpvt_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
		{
			// Matches on the localized display text, not an index. Any other text, including "All
			// Documents", switches to all revisions.
			if (e.Text == ocr["Latest Documents"]) SetLatestRev();
			else SetAllRev();
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Init before base.OnInit raises the Init event; in the
		/// other order Page_Init would not run on this request.
		/// </summary>
		override protected void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
			this.occombogrporpvt.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.occombogrporpvt_SelectedIndexChanged);

		}
		#endregion
	}
}
