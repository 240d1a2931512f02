/*
 * Admin page that arranges one entity's fields into screen sections and lets the user move fields
 * and sections and rename sections. The entity comes from the id query value. LoadInfo loads the
 * field table into metabaseDataTable and binds the section list, and the ItemDataBound handler
 * fills each section's RadListBox from that shared table, so the table must be loaded before
 * DataBind. Changes arrive as a custom postback handled in Page_Load, as list box reordering, as
 * item commands or through the rename button. Each change is written through MetaAdminDB and then
 * LoadInfo rebinds from the database.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.CRM.Admin
{
	public class Position : OCPage
	{
		MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.Unknown;
		protected ObjectType entityObjectType;
		protected string helpurl = string.Empty;
		protected Menus menuup;
		protected System.Data.DataTable metabaseDataTable;
		protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.General.QuickHelp quickhelp;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.UpdatePanel updatePnl;
		protected System.Web.UI.WebControls.DataList dtselectionitems;
		protected LorriLia.Component.Web.UI.OcButton hypNext;
		protected System.Web.UI.WebControls.HyperLink hypCancel;
		
		protected void Page_Init(object sender, EventArgs e)
		{
			this.ocr = new OCResources();
			try
			{
				// Convert.ToInt32 turns a missing value into 0 rather than throwing. Only a
				// non-numeric value reaches the catch, which rethrows it wrapped in OCException
				// with the original as the inner exception.
				this.entityID = (MetaConstants.MetaEntity)System.Convert.ToInt32(this.Request.QueryString["id"]);
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.GlobalException, "Cannot retrive the query string", ex);
			}

			this.entityObjectType = MetaConstants.GetObjectTypeFromEntity(this.entityID);

            this.quickhelp.QuickHelpID = 16;
            this.quickhelp.IsFancyBoxUsed = true;
            quickhelp.IsTitleAlignRight = true;
            quickhelp.Title = "Customize Screen Help";


            this.hypCancel.Attributes.Add("style", "padding-left:10px; vertical-align: bottom");
		}


        private void SetToolTips(LorriLia.UserControl.ToolTip toolTip)
        {
            toolTip.SetInformation("", "\r\n                                        <div style='margin:5px'>\r\n                                           Fields dropped here will not be shown in the Detail or Edit screen \r\n                                        </div>\r\n                ");

        }

		private string GetReturnUrl()
		{
			// Builds the entity's list page link with the entity number as mid; for example,
			// entity value 3 gives the list URL followed by ?mid=3.
			return this.ocr.AppPath(MetaConstants.GetListUrl(this.entityID)) + "?mid=" + ((int)this.entityID).ToString();
		}

		private void Page_Load(object sender, EventArgs e)
		{
			menuup.entityId = this.entityID;
			hypNext.NavigateUrl = this.ocr.AppPath("crm/admin/relationTypesEdit.aspx?id=" + ((int)this.entityID).ToString());
			string returnUrl = GetReturnUrl();
			this.hypCancel.NavigateUrl = returnUrl;
			// Only the first request binds here; postback event handlers run after Load and rebind
			// on their own.
			if (!IsPostBack)
				LoadInfo();
			SetFrameworkParameters();

			string eref = this.ClientScript.GetPostBackEventReference(this, string.Empty);
		
			// A postback whose __EVENTTARGET is MyServerSideFunction carries a field move in
			// __EVENTARGUMENT; missing values are read as empty strings, and any other target is
			// left to the normal control events.
			if (IsPostBack)
			{
				string eventTarget = (Request.Params["__EVENTTARGET"] == null) ? string.Empty : Request.Params["__EVENTTARGET"];
				string eventArgument = (Request.Params["__EVENTARGUMENT"] == null) ? string.Empty : Request.Params["__EVENTARGUMENT"];
				if (eventTarget == "MyServerSideFunction")
				{
                      ChangePosition(eventArgument); 
				}
			}
		}

		private void SetFrameworkParameters()
		{
            // Menu entry 7 is selected and its text becomes the page title passed to SetFramework;
            // entities without a case keep the index.html help page.
            menuup.Select(7);
            string helpUrl = "index.html";
            switch (this.entityID)
            {
                case MetaConstants.MetaEntity.Contact:
                    helpUrl = "contacts.contacts_administration.customize_screen.html#contacts.contacts_administration.customize_screen";
                    break;
                case MetaConstants.MetaEntity.Account:
                    helpUrl = "accounts.accounts_administration.customize_screen.html#accounts.accounts_administration.customize_screen";
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    helpUrl = "opportunities.opportunities_administration.customize_screen.html#opportunities.opportunities_administration.customize_screen";
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    helpUrl = "campaigns.campaign_administration.customize_screen.html#campaigns.campaign_administration.customize_screen";
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    helpUrl = "competitors.competitors_administration.customize_screen.html#competitors.competitors_administration.customize_screen";
                    break;
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(helpUrl);
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(this.entityID), menuup.GetMenuItem(7).Text, helpurl, string.Empty);
		}

		/// <summary>
		/// Expects a colon-separated argument of at least nine parts: part 0 is the field id, part
		/// 4 the section it leaves, part 5 the section it enters and part 8 a required flag. A
		/// shorter argument throws IndexOutOfRangeException and a non-numeric part throws
		/// FormatException. When part 4 is empty, the field id is passed as the last section, so an
		/// argument starting with 15 and an empty part 4 sends 15 twice.
		/// </summary>
		private void ChangePosition(string value)
		{
		    MetaAdminDB meta;
			string[] beforeSplit;

			beforeSplit = value.Split(':');
			string fid = beforeSplit[0];
			string NextSection = beforeSplit[5];
			string LastSection = beforeSplit[4];
			string IfRequired = beforeSplit[8];

			if (LastSection == string.Empty)
			{
				LastSection = fid;
			}		
		
			meta = new MetaAdminDB();
			meta.MoveAcrossSections(Convert.ToInt32(fid), Convert.ToInt32(LastSection), Convert.ToInt32(NextSection), Convert.ToInt32(IfRequired));

			LoadInfo();
		}

		/// <summary>
		/// Fills metabaseDataTable before DataBind because dtselectionitems_ItemDataBound filters
		/// it for every section; AdjustTopLevelImage then relies on the freshly bound items.
		/// </summary>
		private void LoadInfo()
		{
			MetaDB meta = new MetaDB();
			this.metabaseDataTable = meta.GetMetaBase(this.entityID, SessionSettings.GroupId);

			meta = new MetaDB();
			System.Data.DataTable dtselection = meta.GetSectionInfo(this.entityID, SessionSettings.GroupId);
			dtselectionitems.DataSource = dtselection;
			dtselectionitems.DataBind();
			AdjustTopLevelImage();
		}

		protected void AdjustTopLevelImage()
		{
			// Needs at least two bound items. The up link of the item at index 1 and the down link
			// of the last item are replaced by a blank icon, so those ends show no move arrow.
			DataListItem dtItem = dtselectionitems.Items[1];
			LinkButton lnk = (LinkButton)dtItem.FindControl("img1Up");
			if ( null != lnk )
			{
                lnk.Text = "<i class=\"icon-oc-blank link-button-icon\"></i>"; 
			}

			dtItem = dtselectionitems.Items[dtselectionitems.Items.Count-1];
			lnk = (LinkButton)dtItem.FindControl("img1Dn");
			if ( null != lnk )
			{
                lnk.Text = "<i class=\"icon-oc-blank link-button-icon\"></i>";
			}
		}

		protected string GetImageIcon(bool isUp)
		{
			return isUp ? "<i class=\"icon-oc-back link-button-icon\"></i>" : "<i class=\"icon-oc-right-arrow link-button-icon\"></i>"; 
		}

		protected bool GetEnabled(object otype)
		{
			int type = Convert.ToInt32(otype);
			if((type == (int)MetaConstants.MetaSection.SectionCustom) || (type == (int)MetaConstants.MetaSection.SectionGrid ))
			{
				return false;
			}
			else
			{
				return true;
			}
		}


		protected bool getGrdVisibility(object o)
		{	
			return o.ToString()!="99"?true:false;
		}

		private void dtselectionitems_ItemDataBound(object sender, DataListItemEventArgs e)
		{
			// Each section's fields are taken from the shared table by the sectionId in the item's
			// litId literal, and are ordered by displayOrder.
			System.Data.DataView dv = new System.Data.DataView(this.metabaseDataTable);
			Literal litId = (Literal)e.Item.FindControl("litId");
			dv.RowFilter = "sectionId = " + litId.Text;
			dv.Sort = "displayOrder";
			Telerik.Web.UI.RadListBox lb = (Telerik.Web.UI.RadListBox)e.Item.FindControl("RadListBox1");
			HyperLink hypChange = (HyperLink)e.Item.FindControl("hypChange");
			System.Web.UI.HtmlControls.HtmlContainerControl lContent = (System.Web.UI.HtmlControls.HtmlContainerControl)e.Item.FindControl("lContent");
			System.Web.UI.HtmlControls.HtmlContainerControl tContent = (System.Web.UI.HtmlControls.HtmlContainerControl)e.Item.FindControl("tContent");
			Label lblName = (Label)e.Item.FindControl("lblName");
			TextBox RadEditor1 = (TextBox)e.Item.FindControl("RadEditor1");
			
			LorriLia.UserControl.ToolTip toolTipTag = (LorriLia.UserControl.ToolTip)e.Item.FindControl("toolTipTag");
			SetToolTips(toolTipTag);
		
			hypChange.Attributes.Add("onclick", 
					string.Format("javascript:lContent_Click('{0}', '{1}', '{2}', '{3}');", 
					lContent.ClientID, 
					tContent.ClientID, 
					lblName.ClientID, 
					RadEditor1.ClientID));

			HyperLink hypCancel = (HyperLink)e.Item.FindControl("hypCancel");
			hypCancel.Attributes.Add("onclick", 
				string.Format("Cancel_Click('{0}', '{1}')", 
				lContent.ClientID, 
				tContent.ClientID)); 

			int cnt = 0;
			if (dv.ToTable().Rows.Count > 0)
			{
				foreach(System.Data.DataRow dr in dv.ToTable().Rows)
				{
                    int x = Convert.ToInt32(dr["type"]);
					if(x == (int)MetaConstants.MetaSection.SectionCustom || x == (int)MetaConstants.MetaSection.SectionGrid)
						continue;
					else 
					{
                        // The item value packs field id, section id, required flag and section
                        // type; a required field 15 in section 3 of type T gives 15:3:True:T.
                        // RadListBox1_Reordering reads the field id from part 0.
                        lb.Items.Add(new Telerik.Web.UI.RadListBoxItem(dr["name"].ToString(), string.Concat(dr["id"], ":", litId.Text, ":", dr["isRequired"], ":", dr["sectionType"])));
						cnt++;
					}
				}
			}
			// A section with no listable fields gets one hidden item whose value has an empty
			// field id but keeps the section id and type; Reordering ignores it because part 0 is
			// empty.
			if (cnt == 0)
			{
				System.Data.DataRowView drv = (System.Data.DataRowView)e.Item.DataItem;
				string sSectionType = drv["sectionType"].ToString();
                Telerik.Web.UI.RadListBoxItem item1 = new Telerik.Web.UI.RadListBoxItem(string.Empty, ":" + litId.Text + "::" + sSectionType);
				item1.Style.Add("display", "none");
				lb.Items.Add(item1);
			}
			
	}

		private void dtselectionitems_ItemCreated(object sender, DataListItemEventArgs e)
		{
			// ItemCreated runs on postbacks as well as during binding, so the reorder and save
			// handlers are attached to recreated items in time for their events; header and footer
			// items are skipped.
			if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
			{
				Telerik.Web.UI.RadListBox lb = (Telerik.Web.UI.RadListBox)e.Item.FindControl("RadListBox1");
				lb.Reordering += new Telerik.Web.UI.RadListBoxReorderingEventHandler(RadListBox1_Reordering);

				LinkButton lbt = (LinkButton)e.Item.FindControl("LinkButton1");
				lbt.Click += new EventHandler(lisave_Click);
			}
		}

		protected void lisave_Click(object sender, EventArgs e)
		{
			// The clicked button's naming container is the section row, so the text box and hidden
			// field found below belong to that section.
			DataListItem item = ((sender as LinkButton).NamingContainer as DataListItem);
			TextBox sectionname = (TextBox)item.FindControl("RadEditor1");
			HiddenField hdnsection5 = (HiddenField)item.FindControl("hdnSection5");

			MetaDB sec = new MetaDB();
			System.Data.DataTable dtselection = sec.GetSectionInfo(this.entityID, SessionSettings.GroupId);
			for (int i = 0; i < dtselection.Rows.Count; i++)
			{
				// Every section whose name equals the hidden field value is renamed to the text
				// box value, so two sections with the same name are both renamed. With no match,
				// nothing is written.
				if (dtselection.Rows[i]["sectionName"].ToString() == hdnsection5.Value)
				{
					int sectionid = Convert.ToInt32(dtselection.Rows[i]["sectionId"].ToString());
					MetaAdminDB meta = new MetaAdminDB();
					meta.SectionRename(sectionid, sectionname.Text);
				}
			}

			LoadInfo();
		}

		private void RadListBox1_Reordering(object sender, Telerik.Web.UI.RadListBoxReorderingEventArgs e)
		{
			Telerik.Web.UI.RadListBox listbox = (Telerik.Web.UI.RadListBox)(sender);
			string[] myArray;
			myArray = listbox.SelectedValue.Split(':');
			if (myArray[0] != "")
			{
				// Only a one-step move writes: offset -1 moves the selected field up, 1 moves it
				// down, and any other offset changes nothing before the rebind.
				if (e.Offset == -1)
				{
					this.UpOrDown("MoveUp", Convert.ToInt32(myArray[0]));
				}
				else if (e.Offset == 1)
				{
					this.UpOrDown("MoveDn", Convert.ToInt32(myArray[0]));
				}
				this.LoadInfo();
			}

		}

		private void dtselectionitems_ItemCommand(object source, DataListCommandEventArgs e)
		{
			int id =  Convert.ToInt32(e.CommandArgument);
			this.UpOrDown(e.CommandName, id);
			LoadInfo();
		}

		private void UpOrDown(string s, int arg)
		{
			MetaAdminDB meta = new MetaAdminDB();
			// Move1Up and Move1Dn move a whole section, while MoveUp and MoveDn move a single
			// field; an unknown name writes nothing, but the page still rebinds.
			switch (s)
			{
				case "Move1Up":
					meta.MoveSection(arg, true);
					break;
				case "Move1Dn":
					meta.MoveSection(arg, false);
					break;
				case "MoveUp":
					meta.MoveAttribute(arg, true);
					break;
				case "MoveDn":
					meta.MoveAttribute(arg, false);
					break;
			}
			this.LoadInfo();
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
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
			this.dtselectionitems.ItemDataBound +=new DataListItemEventHandler(this.dtselectionitems_ItemDataBound);
			this.dtselectionitems.ItemCreated += new DataListItemEventHandler(this.dtselectionitems_ItemCreated);
			this.dtselectionitems.ItemCommand += new DataListCommandEventHandler(this.dtselectionitems_ItemCommand);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
