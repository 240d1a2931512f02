/*
 * Lets a user list and change which users belong to the location whose integer id comes in the
 * "id" query string. On Init the user drop-down is filled. On Load the id is checked, with a
 * redirect to the location list page carrying the reason when it fails, and the save, paging, sort
 * and delete handlers are attached. PreRender then shows the location name and rebinds the member
 * grid. Saving authorizes the chosen user, checks for an existing membership and only then adds
 * one, while the sort settings and member criteria are kept in the_Session, where the sort handler
 * and grid binding share them.
 */
using System;
using Telerik.Web.UI;




namespace LorriLia.Setup.Site
{
	/// <summary>
	/// This sets up the Location User List
	/// </summary>
	public partial class LocationUsers : LorriLia.UserControl.BasePage
	{
		#region  " " 

		protected Component.Data.Entity.Location.LocationCriteria objCriteria;
		
		#endregion  

		#region " Page event handlers"

		/// <summary>
		/// The handlers are attached before base.OnInit raises Init, which is why Page_Init runs on
		/// this same request.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			this.Init += new EventHandler(this.Page_Init);
			this.Load += new EventHandler(this.Page_Load);
			this.PreRender += new EventHandler(this.Page_PreRender);
			base.OnInit(e);
		}

		protected void Page_Init	(object sender, EventArgs e)
		{
			// The list is filled before posted values are applied to controls, so on postback the
			// user's selection in ddlUsrList is still restored.
			BindTables();
			
			return;

		}
		
		protected void Page_Load	(object sender, EventArgs e)
		{


			
			RequestValidator objRV=new RequestValidator();
			// The id must be an integer, and any failure makes Validate return non-empty text that
			// becomes the redirect reason.
			objRV.AddItem(Request.QueryString["id"],ValueType.Integer,"LocationId");
			string strResults=objRV.Validate();
			if(strResults.Length>0)
			{
				WebFormHelper.Redirect("?Reason="+strResults,PageConstants.Page.SETUPSITELOCATIONS());
			}
			
			// Event wiring isn't kept between requests, so it is repeated on every Load, and
			// postback events are raised after Load, so they still reach these handlers.
			BindEvents();

			PageHelper.SetDefaultPanel(this,btnSave.ID);

		}
		#endregion

		#region " Button Handlers "
		
		protected void Page_PreRender (object sender, EventArgs ea)
		{
			// PreRender comes after the click, sort and delete handlers, so the label and grid
			// show their changes.
			LoadLocation();
			ddlUsrList.Focus();
		}

		protected void btnSave_Click	(object sender, EventArgs e)
		{
			LocationUserRelate();
		}
		
		#endregion

		#region " Paging and Sorting Handlers"
		
		/// <summary>
		/// The user id is read from the clicked row's "UserId" data key, and together with the
		/// query string id it picks the one membership to delete.
		/// </summary>
		protected void grdMembers_DeleteCommand (object sender, GridCommandEventArgs e)
		{
			Component.Data.Entity.Location.LocationMember mbrMember;
			int intLocationId;
			int intSelected;

			intLocationId=Convert.ToInt32(Request.QueryString["id"]);
			intSelected=Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["UserId"]);

			mbrMember=Component.Data.LocationGateway.GetLocationMemberByKey(intLocationId,intSelected);
			mbrMember.LocationId=intLocationId;
			mbrMember.UserId=intSelected;
			
			mbrMember.DeleteMember();
		
			BindGridbyLocation();
		}

		protected void LocationGrid_PageIndexChanged	(object source, Telerik.Web.UI.GridPageChangedEventArgs e)
		{
			
			// No bind happens here, because LoadLocation rebinds the grid later during PreRender.
			grdMembers.CurrentPageIndex = e.NewPageIndex;

		}
		
		protected void LocationGrid_SortCommand	(object source, GridSortCommandEventArgs e)
		{
			string strCriteria;
			string strSortExpression;
			System.Text.StringBuilder strBldr;
			
			#region " Sort column is changing "
			// When CalcCriteria returns false the direction goes back to "asc", otherwise
			// the_Session.Criteria keeps its current value.
			if( WebFormHelper.CalcCriteria(e.SortExpression,the_Session.Criteria,the_Session.OldLocationMemberSort)==false)
			{
				the_Session.Criteria = "asc";

			}
	
			#endregion

			strCriteria=the_Session.Criteria.ToUpper();
			strSortExpression=e.SortExpression.ToUpper();

			//-------------------------------
			//create a unique sortexpression
			strBldr=new System.Text.StringBuilder(strSortExpression,300);
			
			// A tie-break column is added, for example "Name" with "asc" gives "NAME ,EmailAddress
			// ASC", and "Email Address" with "desc" gives " EmailAddress ,Name DESC".
			switch(strSortExpression)
			{
				case "NAME":
					strBldr.Append(" ,EmailAddress ");
					break;
				case "EMAIL ADDRESS":
				{
					strBldr.Remove(0,strSortExpression.Length);
					strBldr.Insert(0," EmailAddress ");
					strBldr.Append(",Name ");
					break;
				}
			}
			

			strBldr.Append(strCriteria);
			strSortExpression=strBldr.ToString();
			// The plain upper-cased expression is kept so the next sort command can be compared
			// with it.
			the_Session.OldLocationMemberSort = e.SortExpression.ToUpper();
			the_Session.LocationMemberSortExpression = strSortExpression;

			
			// A new sort order starts again from the first page.
			grdMembers.CurrentPageIndex = 0;
			grdMembers.DataBind();
		}

		#endregion

		#region " Utilities"
		
		private void BindGridbyLocation()
		{
			string strLocationID;
			StringType objSortExpress;
			string strSortExpression;
			
			 
			lblLocationName.Visible=true;
			
			// This value is the key that is matched against the query string id.
			strLocationID=Convert.ToString(PageConstants.Parameter.LOCATIONID);
			
			objSortExpress=the_Session.LocationMemberSortExpression;
			
			strSortExpression=objSortExpress.ToString();
			
			// When no sort has been stored yet, the factory default becomes both the old and the
			// current sort.
			if (strSortExpression.Length==0)
			{
				objSortExpress=LocationMemberFactory.DefaultSortExpression.ToString();
			

				the_Session.OldLocationMemberSort=objSortExpress.ToString();
				the_Session.LocationMemberSortExpression=objSortExpress.ToString();
				

			}
			// This runs on every PreRender, so the direction is "asc" whenever the next sort
			// command arrives.
			the_Session.Criteria="asc";
			
			// Fresh criteria on each bind keep location matches from piling up in the session.
			the_Session.LocationMemberCriteria=LocationMemberFactory.CreateCriteria();
			
			


			the_Session.LocationMemberCriteria.AddMatch(strLocationID,Request.QueryString["id"]);
			

			// On a postback the page index set by the paging handler is kept.
			if(IsPostBack==false)
			{
				grdMembers.CurrentPageIndex = 0;
			}
			grdMembers.DataBind();
			
			return;
		}

		private void BindTables()
		{


			objCriteria = new Component.Data.Entity.Location.LocationCriteria ();
			objCriteria.AddOrder(objCriteria.Constants.Name);

			
			ddlUsrList.DataSource = new LorriLia.Security.UserGateway().GetUserArrayList();
			ddlUsrList.DataTextField = "Name";
			ddlUsrList.DataValueField = "UserID";
			ddlUsrList.DataBind();
		}
		
		private void BindEvents()
		{
			btnSave.Click += new EventHandler(btnSave_Click);

			//Grid 
			grdMembers.PageIndexChanged			 += new GridPageChangedEventHandler(this.LocationGrid_PageIndexChanged);
			grdMembers.SortCommand				 += new GridSortCommandEventHandler(this.LocationGrid_SortCommand);
			grdMembers.DeleteCommand			 += new GridCommandEventHandler(this.grdMembers_DeleteCommand);

		}

		private void LoadLocation()
		{

			Component.Data.Entity.Location.LocationCriteria locCriteria;
			locCriteria = new Component.Data.Entity.Location.LocationCriteria();
			locCriteria.AddMatch(Component.Data.Entity.Location.LocationColumn.LocationId,
				int.Parse(Request.QueryString["id"]));
			Component.Data.Entity.Location locLocation;
			locLocation = Component.Data.LocationGateway.GetLocation(locCriteria);
			locLocation.EntityToSafe();
			this.lblLocationName.Text = "Location:  " + locLocation.LocationIdText;
			

			
			BindGridbyLocation();
      if(IsPostBack==false)
      {
        // On a first request this assumes the user list has at least one item.
        ddlUsrList.Items[0].Selected=true;
      }
			ddlUsrList.Focus();
		}

		/// <summary>
		/// Relate user to location
		/// </summary>
		private void LocationUserRelate()
		{
			Component.Data.Entity.Location.LocationCriteria selCriteria;
			Component.Data.Entity.Location.LocationMemberCriteria memCriteria;
			Component.Data.Entity.Location.LocationMember pmbrMbr;
			PageHelper objHelper;


			int intUserId;
			int intLocationId;
			bool blnAlreadyRelated;
	
			
			
			objHelper=new PageHelper();
			objHelper.ResetMessage(notifyMsg,true);

			//Check if user is already related
			intUserId=Convert.ToInt32(ddlUsrList.SelectedValue);

			intLocationId=Convert.ToInt32(Request.QueryString["id"]);

      //----------------------------
      // Authorize User to Location
      //----------------------------
      SecureLocationTool slt=new SecureLocationTool();
      // Authorization is tried first, and any exception ends the save with the auth-user message,
      // stored in session as "IconType|Text".
      try
      {
        slt.AuthorizeLocation(intLocationId,intUserId);
      }
      catch
      {
        notifyMsg.Text = Component.Data.Entity.TextData.LOCATION_AUTHUSER();
        the_Session.LocationNotifyMsg= notifyMsg.IconType + "|" + notifyMsg.Text;
        return;
      }

			memCriteria=new Component.Data.Entity.Location.LocationMemberCriteria();

			memCriteria.AddMatch(Component.Data.Entity.Location.LocationMemberColumn.LocationId,intLocationId);

			memCriteria.AddMatch(Component.Data.Entity.Location.LocationMemberColumn.UserId,intUserId);

			pmbrMbr=Component.Data.LocationGateway.GetLocationMember(memCriteria);

			// An existing record means the pair is already related, so nothing is added.
			blnAlreadyRelated=(pmbrMbr.RecordExists);


			if (blnAlreadyRelated) //Already related
			{
				notifyMsg.Text=Component.Data.Entity.TextData.COMMON_NOTIFIY_ALREADYRELATED();
				the_Session.LocationNotifyMsg=notifyMsg.IconType+"|"+notifyMsg.Text;
				return;
			}
			else //Need to relate
			{
				//--- getting location id
				selCriteria=new Component.Data.Entity.Location.LocationCriteria();
				selCriteria.AddMatch(Component.Data.Entity.Location.LocationColumn.LocationId,intLocationId);
				// The location is loaded so the new member takes its LocationId from the stored
				// record.
				Component.Data.Entity.Location locFromLocation =	Component.Data.LocationGateway.GetLocation(selCriteria);

				pmbrMbr=new Component.Data.Entity.Location.LocationMember();
				pmbrMbr.LocationId=locFromLocation.LocationId;

				pmbrMbr.UserId=Convert.ToInt32(ddlUsrList.SelectedValue);

				pmbrMbr.DateModified= DateTime.UtcNow;
				pmbrMbr.AddMember();

        #region " SecureLocation Informational"

        //--These informational fields need to be
        //--always accruate, when the a user is related.
			  SecureLocation secLoc;
			  secLoc=new SecureLocation(intLocationId);
		  	secLoc.GetLocationInfo();
        
        #endregion
			  
			//   -----Refresh the Location Member Grid -----
				BindGridbyLocation();
				notifyMsg.Text = Component.Data.Entity.TextData.COMMON_NOTIFIY_RELATED();
				the_Session.LocationNotifyMsg= notifyMsg.IconType + "|" + notifyMsg.Text;


			}
		}

		#endregion 
    }
}
