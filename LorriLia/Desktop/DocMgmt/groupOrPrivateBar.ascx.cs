/*
 * Offers a choice between "This Organization" and "Private" in a combo box and remembers it. The
 * choice is stored as the string "True" or "False" both in ViewState, which persists across
 * postbacks of the page, and in Session["isPrivateFolder"], which persists across pages. On the
 * first load of a page, the session value is copied into ViewState, so the user's earlier choice
 * is shown again. Every update goes through setPrivateGroup or setThisGroup, which write both
 * stores.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using Telerik.Web.UI;
using OCCommon = LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
	public abstract class groupOrPrivateBar : System.Web.UI.UserControl
	{
		public string title;
		protected LorriLia.Utils.OCResources ocr;
		protected LorriLia.Component.Web.UI.OCCombobox occombogrporpvt;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				RadComboBoxItem groupItem = new RadComboBoxItem();
				groupItem.Text = ocr["This Organization"];
				// The null-conditional means the items are still built when the markup has no
				// combo box; only adding them is skipped.
				occombogrporpvt?.Items.Add(groupItem);
				RadComboBoxItem privateItem = new RadComboBoxItem();
				privateItem.Text = ocr["Private"];
				occombogrporpvt?.Items.Add(privateItem);

				// Session holds what setPrivateGroup or setThisGroup last wrote, so the cast in
				// IsPrivate reads a string.
				if (System.Web.HttpContext.Current.Session["isPrivateFolder"] != null) 
				{
					this.ViewState["isPrivate"] = System.Web.HttpContext.Current.Session["isPrivateFolder"];
				}

				// With no value stored anywhere, the organization option is chosen, and that
				// choice is then written to Session.
				if (this.ViewState["isPrivate"] != null && this.IsPrivate) 
				{
					privateItem.Selected = true;
					this.setPrivateGroup();
				}
				else
					this.setThisGroup();
			}
		}

		/// <summary>
		/// Reads true only for the exact string "True"; a missing or any other value reads false.
		/// </summary>
		public bool IsPrivate
		{
			get
			{
				return (((string)this.ViewState["isPrivate"]) == "True" ? true : false);
			}
			set
			{
				this.ViewState["isPrivate"] = value ? "True" : "False";
			}
		}

		/// <summary>
		/// Writes the choice to both stores so that the next page opens with it preselected.
		/// </summary>
		protected void setPrivateGroup() 
		{
			this.IsPrivate = true;
			this.ViewState["isPrivate"] = "True";
			System.Web.HttpContext.Current.Session["isPrivateFolder"] = "True";
		}

		protected void setThisGroup() 
		{
			this.IsPrivate = false;
			this.ViewState["isPrivate"] = "False";
			System.Web.HttpContext.Current.Session["isPrivateFolder"] = "False";
		}
		
		protected void occombogrporpvt_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
		{
			// Any selected text other than exactly "Private" chooses the organization option.
			if (e.Text == "Private")
				setPrivateGroup();
			else
				setThisGroup();
		}
		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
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
		protected void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			// DocumentSharingPopUp's markup shows two links in place of the combo box.
			if (this.occombogrporpvt != null)
				this.occombogrporpvt.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.occombogrporpvt_SelectedIndexChanged);
		}
		#endregion
	}
}
