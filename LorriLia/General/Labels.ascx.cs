/*
 * A user control for editing a group's classification labels. Each label row shows a colour chosen
 * from a scheme read from an XML file. The colour scheme is loaded into colorList on every load,
 * before the labels are bound, because each label row finds its colour there by name. Colour
 * choices travel in hidden fields as "id~name" strings, and the Save handler parses them back for
 * each row. The request path changes its behaviour: paths containing "timeoff" seed the colours,
 * may disable saving and filter rows differently from "setup" paths. Two helpers convert between
 * status display text and TimeOffRequestStatus names.
 */
namespace LorriLia.General
{

    using System;
    using LorriLia.Utils;
    using System.Xml;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Text;
    using System.Web.UI;
    using LorriLia.BusinessLayer;
    using LorriLia.BusinessLayer.TE.TimeOff;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.TE;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using System.Drawing;

    public class Labels : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Notfound notFound;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.Repeater rptColors;
        protected System.Web.UI.WebControls.Repeater repClassifications;
        protected OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected OCWindow ocwColors;
        protected OCResources ocr;
        /// <summary>
        /// Each entry's Name is a colour name and its Value is "a~b~c~d", built in GetColors. Index
        /// 1 is used as the background colour, index 2 as the text and border colour, and index 0
        /// goes into the hidden id.
        /// </summary>
        protected List<NameValue> colorList;
        protected List<Classification> cs = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // This runs on every request and before GetLabels. The delete and save handlers also
            // rebind labels, and their row binding reads colorList.
            GetColors();
            btnCancel.Attributes.Add("style", "padding-left:10px; vertical-align: bottom");
            if (IsTimeOff)
            {
                // On time-off pages the group's initial label colours are set up on every load,
                // before the labels are read.
                new TimeOffDB().IntitalColorsForLabels(SessionSettings.GroupId);
            }
            // Labels are bound only on first load. On postback the repeater keeps its rows, so
            // Save reads the posted values.
            if (!Page.IsPostBack)
            {
                GetLabels();
            }
            if (!BusinessLayer.Framework.Constants.IsEnterpriseEdition && IsTimeOff)
            {
                // Outside the enterprise edition, time-off labels can be viewed but not saved.
                btnSave.Enabled = false;
            }
        }
        private bool IsTimeOff
        {
            get
            {
                string fileName = Request.FilePath;
                // The match ignores case and looks for "timeoff" anywhere in the path.
                return fileName.ToLower().Contains("timeoff");
            }
        }
        public void GetLabels()
        {
            cs = new GeneralDB().GetClassifications(SessionSettings.GroupId, (EventType)(-1));
            repClassifications.DataSource = cs;
            repClassifications.DataBind();
            // With no classifications, the repeater is hidden.
            if (cs.Count == 0) { repClassifications.Visible = false; }
        }
        /// <summary>
        /// Gets the status value name
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        protected string GetStatusValueName(object status)
        {
            // Converts display text back to stored status names. "Rejected" becomes the Decline
            // name. "Requested Cancellation", or its 20-character cut-off "Requested Cancellati",
            // becomes the RequestCancellation name. Any other text is returned unchanged.
            // GetStatusDisplayName does the reverse.
            string _status = status.ToString();
            if (status.ToString() == "Rejected")
            {
                _status = TimeOffRequestStatus.Decline.ToString();
            }
            else if (status.ToString() == "Requested Cancellation" || status.ToString() == "Requested Cancellati")
            {
                _status = TimeOffRequestStatus.RequestCancellation.ToString();
            }
            return _status;
        }
        #region -- GetColors --
        /// <summary>
        /// Gets the colors
        /// </summary>
        /// <returns></returns>
        protected void GetColors()
        {
            colorList = new List<NameValue>();
            // Attributes of each option element are read by position, so their order matters. With
            // attributes a, b, c, d, e the entry has Name "b" and Value "a~c~d~e".
            string file = ocr.ResourceDiskPath("desktop/Calendar/classificationsColorScheme.xml");

            XmlTextReader reader = new XmlTextReader(file);
            while (reader.Read())
            {
                XmlNodeType nType = reader.NodeType;

                if (nType == XmlNodeType.Element && reader.Name == "option")
                {
                    reader.MoveToFirstAttribute();
                    string value = reader.Value;
                    reader.MoveToNextAttribute();
                    string classificationName = reader.Value;
                    reader.MoveToNextAttribute();
                    value = value + '~' + reader.Value;
                    reader.MoveToNextAttribute();
                    value = value + '~' + reader.Value;
                    reader.MoveToNextAttribute();
                    value = value + '~' + reader.Value;
                    colorList.Add(new NameValue(classificationName, value));
                }
            }
            reader.Close();

            // The colour repeater sits inside the popup window's content container. Its row
            // handler is attached before DataBind so that every row gets styled.
            Repeater colorsRepeater = (Repeater)ocwColors.ContentContainer.FindControl("rptColors");
            colorsRepeater.ItemDataBound += new RepeaterItemEventHandler(rptColors_ItemDataBound);

            // Colours are ordered by name using ordinal, case-sensitive comparison, so "Zinc"
            // sorts before "amber".
            colorList.Sort(CompareDinosByLength);
            colorsRepeater.DataSource = colorList;
            colorsRepeater.DataBind();
        }

        private static int CompareDinosByLength(NameValue x, NameValue y)
        {
            return string.Compare(x.Name, y.Name, StringComparison.Ordinal);
        }

        protected void rptColors_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                NameValue nv = (NameValue)e.Item.DataItem;
                string[] data = nv.Value.Split('~');

                HtmlGenericControl innerColorDiv = ((HtmlGenericControl)e.Item.FindControl("innerColorDiv"));
                HiddenField hdnID = (HiddenField)e.Item.FindControl("hdnID");
                innerColorDiv.Style.Add("background-color", data[1]);
                innerColorDiv.Style.Add("color", data[2]);
                innerColorDiv.Style.Add("border-color", data[2]);
                innerColorDiv.Style.Add("border-style", "solid");
                innerColorDiv.Style.Add("border-width", "1px");
                innerColorDiv.InnerText = nv.Name;
                // The hidden value takes the form "id~name", such as "3~Blue". This is the same
                // format that Save splits.
                hdnID.Value = data[0] + "~" + nv.Name;
                // Clicking a swatch calls the client function closeColors with the swatch and the
                // hidden field's client id.
                innerColorDiv.Attributes.Add("onclick", "closeColors(this,'" + hdnID.ClientID + "');");
            }
        }
        #endregion

        protected void repClassifications_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HtmlGenericControl colorDiv = ((HtmlGenericControl)e.Item.FindControl("colorSpan"));
                HiddenField hdnColorID = (HiddenField)e.Item.FindControl("hdnColorID");
                HtmlInputButton btnGetColor = (HtmlInputButton)e.Item.FindControl("btnGetColor");
                // The row's Color must match a colour name exactly, including case.
                NameValue nv = colorList.Find(nvItem => nvItem.Name.Equals((string)DataBinder.Eval(e.Item.DataItem, "Color")));

                // If no colour matches, the colour cell stays unstyled, the hidden value stays
                // empty and the picker button gets no click handler. Save then skips that row.
                if (nv != null)
                {
                    string[] data = nv.Value.Split('~');
                    colorDiv.Style.Add("background-color", data[1]);
                    colorDiv.Style.Add("color", data[2]);
                    colorDiv.Style.Add("border-color", data[2]);
                    colorDiv.Style.Add("border-style", "solid");
                    colorDiv.Style.Add("border-width", "1px");
                    colorDiv.InnerHtml = nv.Name;
                    hdnColorID.Value = data[0] + "~" + nv.Name;
                    btnGetColor.Attributes.Add("onclick", "javascript:showColors('" + colorDiv.ClientID + "', '" + hdnColorID.ClientID + "')");
                }

                LinkButton ibDelete = (LinkButton)e.Item.FindControl("ibDelete");
                // The label id becomes the delete command's argument. Save also reads it back as
                // the row's id.
                string strID = DataBinder.Eval(e.Item.DataItem, "LabelId").ToString();
                ibDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                ibDelete.CommandArgument = strID;
                ibDelete.CommandName = "Delete";
                // The browser asks for confirmation before the delete postback.
                ibDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Classification?"]));
            }
        }

        protected void repClassifications_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                new GeneralDB().DeleteClassification(Convert.ToInt32((string)e.CommandArgument));
                // After the row is deleted, the list is rebound from the database so the row
                // disappears.
                GetLabels();
            }
        }

        #region -- Save Labels --
        /// <summary>
        /// A first pass checks every row. If any name is blank, the whole save stops before any
        /// update and no message is shown.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            //Check Text Box is Empty or not 

            foreach (RepeaterItem item in repClassifications.Items)
            {
                if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
                {
                    Label tbName = (Label)item.FindControl("tbName");
                    if (tbName.Text.Trim() == string.Empty)
                    {
                        return;
                    }
                }
            }
            Label txtLabelName;
            foreach (RepeaterItem item in repClassifications.Items)
            {
                if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
                {
                    txtLabelName = (Label)item.FindControl("tbName");
                    HiddenField hdnColorID = (HiddenField)item.FindControl("hdnColorID");
                    string colorvalue = hdnColorID.Value;

                    // A row with no colour in the scheme has an empty hidden value and is skipped.
                    if (colorvalue == string.Empty)
                    {
                        continue;
                    }
                    // A hidden value of "3~Blue" gives ObjectCount 3 and ObjectName "Blue".
                    int ObjectCount = Convert.ToInt32(colorvalue.Split('~')[0]);
                    string ObjectName = colorvalue.Split('~')[1];
                    // Each row carries its own label id in the delete button's command argument.
                    int ID = Convert.ToInt32(((LinkButton)item.FindControl("ibDelete")).CommandArgument);

                    string value = txtLabelName.Text;
                    // The display text is mapped back to the stored status name before the update.
                    value = GetStatusValueName(value);
                    // A result of 1 shows success. A result of -2 reports a duplicate name and
                    // stops, leaving earlier rows already saved. Any other result shows no message
                    // and moves on to the next row.
                    int row = new GeneralDB().UpdateClassification(ID, ObjectName, value, ObjectCount);
                    if (row == 1)
                    {
                        notifyMsg.Text = "Labels updated successfully";
                        notifyMsg.IsError = false;
                        notifyMsg.Visible = true;
                    }
                    else if (row == -2)
                    {
                        string errors = "Classification " + txtLabelName.Text + " already exists.";
                        notifyMsg.Text = errors;
                        notifyMsg.IsError = true;
                        notifyMsg.Visible = true;
                        return;
                    }
                }
            }

            // In a popup, the script closes the window and refreshes the opener. Otherwise the
            // final message replaces any message shown for a single row.
            GetLabels();
            if (Request.QueryString["ispopup"] != null)
            {
                CloseWindow();
            }
            else
            {
                notifyMsg.Text = "Labels saved successfully.";
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }
        }
        
        #endregion

        /// <summary>
        /// Gets the Visibility
        /// </summary>
        /// <param name="otype"></param>
        /// <returns></returns>
        protected bool getVisibility(object otype)
        {
            // On time-off pages, rows with a non-empty type are visible. On setup pages, rows with
            // an empty type are visible. On other pages no row is visible. The time-off check
            // comes first, so a path containing both words follows the time-off rule. A database
            // null converts to an empty string.
            string fileName = Request.FilePath;
            if (fileName.ToLower().Contains("timeoff"))
            {
                string objectValue = otype.ToString();
                // for time off requests, object count must not be null. The type is null for common labels.
                return objectValue != string.Empty;
            }
            else if (fileName.ToLower().Contains("setup"))
            {
                string objectValue = otype.ToString();

                return objectValue == string.Empty;
            }
            return false;
        }

        /// <summary>
        /// The column is hidden on time-off pages and shown everywhere else.
        /// </summary>
        protected bool getColumnVisibility()
        {
            string fileName = Request.FilePath;
            if (fileName.ToLower().Contains("timeoff"))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Turns stored status names into display text, such as Decline into "Rejected". This is
        /// the reverse of GetStatusValueName.
        /// </summary>
        protected string GetStatusDisplayName(object status)
        {
            string _status = status.ToString();
            if (status.ToString() == TimeOffRequestStatus.Decline.ToString())
            {
                _status = "Rejected";
            }
            else if (status.ToString() == TimeOffRequestStatus.RequestCancellation.ToString())
            {
                _status = "Requested Cancellation";
            }
            return _status;
        }
        private void CloseWindow()
        {
            StringBuilder str_script = new StringBuilder();
            str_script.Append("opener.document.forms[0].submit();");
            str_script.Append("self.close();");
            // The script submits the opener's first form, which reloads that page, and then closes
            // the popup. The fixed key means the block is registered once per page.
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "CloseWindowScript", str_script.ToString(), true);
        }

        /// <summary>
        /// In a popup, Cancel closes the window. On time-off pages it goes back to the user's
        /// request list. Anywhere else it only posts back.
        /// </summary>
        protected void hypCancel_Click(object sender, EventArgs e)
        {
            string fileName = Request.FilePath;
            if (Request.QueryString["ispopup"] != null)
            {
                CloseWindow();
            }
            else if (fileName.ToLower().Contains("timeoff"))
            {
                Response.Redirect(ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests"));
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit, so Page_Load runs for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            repClassifications.ItemDataBound += new RepeaterItemEventHandler(repClassifications_ItemDataBound);
            repClassifications.ItemCommand += new RepeaterCommandEventHandler(repClassifications_ItemCommand);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(hypCancel_Click);
        }
    }
}
