/*
 * Serves an administrator page for creating or editing a calendar resource and for deleting a
 * resource type. Page_Load translates the labels and wires the menus on every request. On the
 * first request only, it fills the country and resource-type lists and, when an Id is in the query
 * string, loads that resource into the form. The two radio handlers switch between picking an
 * existing type and typing a new one. On save, the form is copied into an EditResource object and
 * handed to ALAPI for an update or an insert, and the delete button emits a confirmation script
 * that leads to resourcedelete.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.IO;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Calendar.Admin
{
    public partial class EditResource : OCPage
    {
        /// <summary>
        /// Label translation and menu setup run on every request, postbacks included; list binding
        /// and record loading run only on the first GET, so posted values are not overwritten.
        /// </summary>
        protected void Page_Load(Object Src, EventArgs E)
        {
            loc1.Text = OCTranslator.GetTextRes("ManageResources");
            loc2.InnerText = OCTranslator.GetTextRes("fields as Required2");
            loc3.Text = OCTranslator.GetTextRes("SelectFrom");
            loc4.Text = OCTranslator.GetTextRes("ExistingResourceTypes");
            loc5.Text = OCTranslator.GetTextRes("NewResourceType");
            loc6.Text = OCTranslator.GetTextRes("ResourceName");
            loc7.Text = OCTranslator.GetTextRes("Capacity");
            loc8.Text = OCTranslator.GetTextRes("if Applicable");
            loc9.Text = OCTranslator.GetTextRes("Features");
            loc10.Text = OCTranslator.GetTextRes("ResourceAddress");
            loc11.Text = OCTranslator.GetTextRes("location of the Resource");
            loc12.Text = OCTranslator.GetTextRes("AddressLine1");
            loc13.Text = OCTranslator.GetTextRes("AddressLine2");
            loc14.Text = OCTranslator.GetTextRes("City");
            loc15.Text = OCTranslator.GetTextRes("State");
            loc16.Text = OCTranslator.GetTextRes("Zip");
            loc17.Text = OCTranslator.GetTextRes("Country");
            loc18.Text = OCTranslator.GetTextRes("UserDefinedField1");
            loc21.Text = OCTranslator.GetTextRes("UserDefinedField2");
            Loc22.Text = OCTranslator.GetTextRes("UserDefinedField3");
            Loc23.Text = OCTranslator.GetTextRes("UserDefinedField4");
            hypCancel.Text = OCTranslator.GetTextRes("BacktoList");


            // Takes the page's file name up to its first dot, so a physical path ending in
            // editResource.aspx gives the id "editResource".
            menuup.iframeid = System.IO.Path.GetFileName(Request.PhysicalPath).Split('.')[0];
            menuup.persontype = OCEnumType.PersonType.CalendarAdmin;

            flo.ParentIframeId = System.IO.Path.GetFileName(Request.PhysicalPath).Split('.')[0];
            flo.PageName = FloMenuConfig.PageType_AdminModule;

            if (!Page.IsPostBack)
            {
                ddlCountries.DataSource = OCResourceManager.GetCountries();
                ddlCountries.DataTextField = "CountryName";
                ddlCountries.DataValueField = "DBKey";
                ddlCountries.DataBind();
                // Setting Text on a DropDownList selects the item whose value (here DBKey)
                // matches, so this preselects the store's default country.
                ddlCountries.Text = OCStore.Country;
                hypCancel.NavigateUrl = "Admin/resourceMonitor.aspx?ModuleId=" + Request.QueryString["ModuleId"];

                if (ddlResourceTypes.DataSource == null)
                {
                    // Each item shows the ResourceType column and posts the DBKey column as its
                    // value.
                    ddlResourceTypes.DataSource = OCResourceManager.GetAllResourceTypes();
                    ddlResourceTypes.DataTextField = "ResourceType";
                    ddlResourceTypes.DataValueField = "DBKey";
                    ddlResourceTypes.DataBind();
                }

                // With no existing types to choose from, the form is forced into new-type mode and
                // the existing-type radio is disabled so it cannot be picked.
                if (ddlResourceTypes.Items.Count <= 0)
                {
                    radNewResourceType.Checked = true;
                    radResourceType.Checked = false;
                    radResourceType.Enabled = false;
                }

                // The presence of Id switches the page into edit mode; without it the form stays
                // blank for a new resource.
                if (Request.QueryString["Id"] != null)
                {
                    lblMessage.Text = OCTranslator.GetTextRes("ManageResource");

                    DataTable dtResource = OCResourceManager.GetResourceInfo(Request.QueryString["Id"]);
                    if (dtResource.Rows.Count > 0)
                    {
                        // Keeps the loaded resource type in session state as well as in the
                        // drop-down.
                        Session["mResourceType"] = dtResource.Rows[0]["ResourceType"];
                        // Selects the drop-down item by value, using the stored ResourceType as
                        // that value.
                        ddlResourceTypes.Text = dtResource.Rows[0]["ResourceType"].ToString();
                        txtResourceName.Text = dtResource.Rows[0]["ResourceName"].ToString();
                        txtCapacity.Text = dtResource.Rows[0]["ResourceCapacity"].ToString();
                        txtFeatures.Text = dtResource.Rows[0]["Features"].ToString();
                        txtAddressLine1.Text = dtResource.Rows[0]["AddressLine1"].ToString();
                        txtAddressLine2.Text = dtResource.Rows[0]["AddressLine2"].ToString();
                        txtCity.Text = dtResource.Rows[0]["City"].ToString();
                        txtState.Text = dtResource.Rows[0]["State"].ToString();
                        txtZip.Text = dtResource.Rows[0]["Zip"].ToString();
                        // Replaces the store-default country chosen above with the resource's
                        // saved country.
                        ddlCountries.Text = dtResource.Rows[0]["Country"].ToString();
                        txtUdf1Value.Text = dtResource.Rows[0]["udf1value"].ToString();
                        txtUdf2Value.Text = dtResource.Rows[0]["udf2value"].ToString();
                        txtUdf3Value.Text = dtResource.Rows[0]["udf3value"].ToString();
                        txtUdf4Value.Text = dtResource.Rows[0]["udf4value"].ToString();
                    }
                }
            }
        }


        /// <summary>
        /// Keeps the two radios mutually exclusive and enables only the input that matches the
        /// choice; deleting is allowed only while an existing type is selected.
        /// </summary>
        protected void radResourceType_CheckedChanged(object sender, EventArgs e)
        {
            radResourceType.Checked = true;
            radNewResourceType.Checked = false;

            txtNewResourceType.Enabled = false;
            ddlResourceTypes.Enabled = true;
            ibDeleteResource.Enabled = true;
        }

        /// <summary>
        /// Mirror of the handler above: it enables typing a new type, and disables both the type
        /// list and the delete button.
        /// </summary>
        protected void radNewResourceType_CheckedChanged(object sender, EventArgs e)
        {
            radResourceType.Checked = false;
            radNewResourceType.Checked = true;

            txtNewResourceType.Enabled = true;
            ddlResourceTypes.Enabled = false;
            ibDeleteResource.Enabled = false;
        }

        /// <summary>
        /// Copies every form field into an EditResource object, fills the remaining fields with
        /// fixed defaults, and saves it through ALAPI.
        /// </summary>
        protected void btnUpdateResource_button_click(object sender, EventArgs e)
        {
            // The session user is dereferenced when the audit fields are stamped, so a missing
            // OCUser entry makes the save throw.
            OCUserObject oRocket = (OCUserObject)Context.Session["OCUser"];

            EditResource oEditResource = new EditResource();
            // An absent or empty Id gives Guid.Empty; a non-empty Id that is not a valid GUID
            // makes the Guid constructor throw FormatException.
            oEditResource.ResourceId = OCUtility.IsNullOrEmpty(Request.QueryString["Id"]) ? Guid.Empty : new Guid(Request.QueryString["Id"]);
            // radResourceType.Checked reflects the posted form; it is true only when that radio
            // was the selected one in the submitted form.
            oEditResource.ResourceType = radResourceType.Checked ? ddlResourceTypes.Text : txtNewResourceType.Text;
            oEditResource.ResourceName = txtResourceName.Text;
            int capacity;
            // A failed parse leaves capacity at 0, so an empty box or "abc" saves 0, while "25"
            // saves 25.
            Int32.TryParse(txtCapacity.Text, out capacity);
            oEditResource.ResourceCapacity = capacity;
            oEditResource.LogHours = 0;
            oEditResource.Features = txtFeatures.Text;
            oEditResource.AddressLine1 = txtAddressLine1.Text;
            oEditResource.AddressLine2 = txtAddressLine2.Text;
            oEditResource.City = txtCity.Text;
            oEditResource.State = txtState.Text;
            oEditResource.Zip = txtZip.Text;
            oEditResource.Country = ddlCountries.SelectedValue;
            oEditResource.UDF1Value = txtUdf1Value.Text;
            oEditResource.UDF2Value = txtUdf2Value.Text;
            oEditResource.UDF3Value = txtUdf3Value.Text;
            oEditResource.UDF4Value = txtUdf4Value.Text;
            oEditResource.SpecialNotes = "";
            oEditResource.DefaultLicensesUsers = 0;
            oEditResource.MaximumLicenseUsers = 0;
            oEditResource.CurrentLicensedUsers = 0;
            oEditResource.IsArchived = false;
            oEditResource.CreatedByUser = oRocket.UserId;
            // Creation and update time are both set to the current local time, together with the
            // same user id, whichever path is taken below.
            oEditResource.CreateDate = System.DateTime.Now;
            oEditResource.UpdatedByuser = oRocket.UserId;
            oEditResource.LastUpdated = System.DateTime.Now;
            oEditResource.arC_Flag = "";
            oEditResource.arC_Split = true;
            oEditResource.arC_SplitDivision = "";
            oEditResource.arC_SplitDepartment = "";
            oEditResource.arC_SplitSubDepartment = "";
            oEditResource.arC_Overlimit = true;
            oEditResource.arC_ChargeBack = true;

            ALAPI oAPI = new ALAPI();
            Int32 success = 0;

            // Whether Id is present decides between update and insert; only the insert also
            // receives the user's AdministratorType.
            if (Request.QueryString["Id"] != null)
            {
                success = oAPI.UpdateResource(oEditResource);

            }
            else
            {
                success = oAPI.InsertResource(oEditResource, oRocket.AdministratorType);
            }

            // A result of 0 counts as failure and keeps the user on the page with an error; any
            // other value moves on through transferWindow.
            if (success == 0)
            {
                lblMessage.CssClass = "error";
                lblMessage.Text = "There was an error in trying to save your changes.";
            }
            else
            {
                transferWindow();
            }

        }

        /// <summary>
        /// Counts the resources that use the selected type, then writes a confirm script whose
        /// wording depends on whether that count is zero.
        /// </summary>
        protected void ibDeleteResource_click(object sender, ImageClickEventArgs e)
        {
            ALAPI oAPI = new ALAPI();
            // The result is either the literal "Error" or a count in text form, which is converted
            // to a number below.
            String returnResourceExists = oAPI.CheckResourceExists(ddlResourceTypes.SelectedValue);

            if (returnResourceExists == "Error")
            {
                lblMessage.CssClass = "error";
                lblMessage.Text = OCTranslator.GetTextRes("CheckResourceFail");
            }
            else
            {
                if (Convert.ToInt32(returnResourceExists) > 0)
                {
                    // The #GroupName# placeholder in the translated text is replaced with the
                    // selected item's value.
                    String responseText = OCTranslator.GetTextRes("Resources will be deleted");
                    responseText = responseText.Replace("#GroupName#", ddlResourceTypes.SelectedValue);
                    
                    // The handler defines DeleteGroup and runs it at once, so the confirmation
                    // prompt for the selected type appears during this postback; each click posts
                    // back and asks again. Both the prompt text and the URL-encoded type are
                    // JavaScript-string encoded because they are embedded in single-quoted script
                    // literals.
                    Response.Write("<script>function DeleteGroup() {if(confirm('" + HttpUtility.JavaScriptStringEncode(responseText) + "'))document.location.href='resourcedelete.aspx?ResourceType=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(ddlResourceTypes.SelectedValue)) + "' ; else return;} DeleteGroup();</script>");
                }
                else
                {
                    // The type has no resources, so a plain delete-group confirmation is shown;
                    // the redirect target is the same as in the branch above.
                    String responseText = OCTranslator.GetTextRes("Delete Group");
                    responseText = responseText.Replace("#GroupName#", ddlResourceTypes.SelectedValue);
                    
                    Response.Write("<script>function DeleteGroup() {if(confirm('" + HttpUtility.JavaScriptStringEncode(responseText) + "'))document.location.href='resourcedelete.aspx?ResourceType=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(ddlResourceTypes.SelectedValue)) + "' ; else return;} DeleteGroup();</script>");
                }
            }

        }
    }
}
