/*
 * Lets an administrator view and edit nine custom field definitions. On every request, Page_Load
 * reloads the definitions from CustomFieldsDB into customDefinitionInfoList, and LoadCustomFields
 * copies each one into its own fixed block of labels, panels and links. Every Edit and Activate
 * link is routed to LnkEdit1_Command, which uses the list position carried by the link to fill a
 * modal dialog, and also stores the field's Id and source column for the save. BtnSave_Command
 * validates the dialog, writes the definition back and redraws the blocks. getChoices turns the
 * dialog's one-choice-per-line text into the comma-led form that the blocks and the dialog both
 * read.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework.Version;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.TE.Timesheet.Admin
{
    public partial class CustomFields : LorriLia.General.OCPage
    {
        private CustomFieldsDB customFieldsDb;
        private OCResources ocr;
        /// <summary>
        /// Rebuilt on every request by LoadCustomFields. LnkEdit1_Command reads it by position, so
        /// its order must match the order of the Populate calls.
        /// </summary>
        List<CustomDefinitionInfo> customDefinitionInfoList = null;
        List<CustomDefinitionInfo> timesheetDtailCustomDefinitionInfoList = null;
        /// <summary>
        /// Built in Page_Init so it already exists when Page_Load checks IsAllowed.
        /// </summary>
        private Capability capability;

              protected void Page_Init(object sender, EventArgs e)
                {
                    capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.CustomFields);
                }

        protected void Page_Load(object sender, EventArgs e)
        {

            // When the capability is not allowed, the warning control is shown, but the rest of
            // Page_Load still runs.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }


            ocr = new OCResources();

            
            menuup.Select(10);

            customFieldsDb = new CustomFieldsDB();
            // Runs on postbacks as well, before any command handler. The edit handler therefore
            // indexes a list that was loaded during this same request.
            LoadCustomFields();

            string helpPage = Constants.GetHelpUrl("timesheet.timesheet_administration.custom_fields.html#timesheet.timesheet_administration.custom_fields");
            SetFramework(false, ScreenIndexes.Index_8, "Custom Fields", helpPage, "");
            hypCancel.NavigateUrl = new OCResources().AppPath("te/timesheet/inoutbox.aspx");
        }

        /// <summary>
        /// Concatenates three category queries in a fixed order and maps positions 0 to 8 onto the
        /// nine display blocks. The combined list must hold at least nine entries, or the indexing
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void LoadCustomFields()
        {
            customDefinitionInfoList = customFieldsDb.GetCustomFields(LorriLia.BusinessLayer.Framework.Custom.Constants.CategoryId.Timesheet, SessionSettings.GroupId, SessionSettings.UserId, Constants.IsStandardEdition);
            // AddRange appends after the Timesheet rows, so changing the order of these calls
            // changes which definition each block and edit link shows.
            customDefinitionInfoList.AddRange(customFieldsDb.GetCustomFields(LorriLia.BusinessLayer.Framework.Custom.Constants.CategoryId.PTOAccruals, SessionSettings.GroupId, SessionSettings.UserId, Constants.IsStandardEdition));
            customDefinitionInfoList.AddRange(customFieldsDb.GetCustomFields(LorriLia.BusinessLayer.Framework.Custom.Constants.CategoryId.PTOTransactions, SessionSettings.GroupId, SessionSettings.UserId, Constants.IsStandardEdition));

            // Positions 0 to 5 fill the six regular blocks, and positions 6 to 8 fill the three TS
            // blocks.
            PopulateCustomField1(customDefinitionInfoList[0]);
            PopulateCustomField2(customDefinitionInfoList[1]);
            PopulateCustomField3(customDefinitionInfoList[2]);
            PopulateCustomField4(customDefinitionInfoList[3]);
            PopulateCustomField5(customDefinitionInfoList[4]);
            PopulateCustomField6(customDefinitionInfoList[5]);
            PopulateTimesheetCustomField1(customDefinitionInfoList[6]);
            PopulateTimesheetCustomField2(customDefinitionInfoList[7]);
            PopulateTimesheetCustomField3(customDefinitionInfoList[8]);

        }

        /// <summary>
        /// Same pattern as PopulateCustomField1, applied to the TS controls.
        /// </summary>
        private void PopulateTimesheetCustomField1(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkTSEdit1.Visible = pnlTSDetails1.Visible = customDefinitionInfo.IsActive;
            lnkTSActivate1.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclTSNameValue1.Text = customDefinitionInfo.Name;
                lclTSTypeValue1.Text = customDefinitionInfo.Type;
                tsChoices1Row.Visible = customDefinitionInfo.Type == "List";
                lclTSChoicesValue1.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }
        private void PopulateTimesheetCustomField2(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkTSEdit2.Visible = pnlTSDetails2.Visible = customDefinitionInfo.IsActive;
            lnkTSActivate2.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclTSNameValue2.Text = customDefinitionInfo.Name;
                lclTSTypeValue2.Text = customDefinitionInfo.Type;
                tsChoices2Row.Visible = customDefinitionInfo.Type == "List";
                lclTSChoicesValue2.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }
        private void PopulateTimesheetCustomField3(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkTSEdit3.Visible = pnlTSDetails3.Visible = customDefinitionInfo.IsActive;
            lnkTSActivate3.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclTSNameValue3.Text = customDefinitionInfo.Name;
                lclTSTypeValue3.Text = customDefinitionInfo.Type;
                tsChoices3Row.Visible = customDefinitionInfo.Type == "List";
                lclTSChoicesValue3.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }


        /// <summary>
        /// An active field shows its Edit link and details panel and hides Activate; an inactive
        /// field shows only Activate. Labels are written only for active fields, so an inactive
        /// block keeps whatever text its labels already hold.
        /// </summary>
        private void PopulateCustomField1(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkEdit1.Visible = pnlDetails1.Visible = customDefinitionInfo.IsActive;
            lnkActivate1.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclNameValue1.Text = customDefinitionInfo.Name;
                lclTypeValue1.Text = customDefinitionInfo.Type;
                // The match is exact and case-sensitive, so only a Type of exactly "List" shows
                // the choices row.
                choices1Row.Visible = customDefinitionInfo.Type == "List";
                // Stored choices begin with a comma (see getChoices), so the leading comma is
                // trimmed before display. For example, ",Red,Blue" is shown as "Red,Blue". The
                // value is HTML-encoded before it is placed in the Localize text.
                lclChoicesValue1.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }
        private void PopulateCustomField2(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkEdit2.Visible = pnlDetails2.Visible = customDefinitionInfo.IsActive;
            lnkActivate2.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclNameValue2.Text = customDefinitionInfo.Name;
                lclTypeValue2.Text = customDefinitionInfo.Type;
                choices2Row.Visible = customDefinitionInfo.Type == "List";
                lclChoicesValue2.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));

            }
         }

        private void PopulateCustomField3(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkEdit3.Visible = pnlDetails3.Visible = customDefinitionInfo.IsActive;
            lnkActivate3.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                 lclNameValue3.Text = customDefinitionInfo.Name;
                 lclTypeValue3.Text = customDefinitionInfo.Type;
                 choices3Row.Visible = customDefinitionInfo.Type == "List";
                 lclChoicesValue3.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }

        private void PopulateCustomField4(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkEdit4.Visible = pnlDetails4.Visible = customDefinitionInfo.IsActive;
            lnkActivate4.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclNameValue4.Text = customDefinitionInfo.Name;
                lclTypeValue4.Text = customDefinitionInfo.Type;
                choices4Row.Visible = customDefinitionInfo.Type == "List";
                lclChoicesValue4.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }
        }


        private void PopulateCustomField5(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkEdit5.Visible = pnlDetails5.Visible = customDefinitionInfo.IsActive;
            lnkActivate5.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclNameValue5.Text = customDefinitionInfo.Name;
                lclTypeValue5.Text = customDefinitionInfo.Type;
                choices5Row.Visible = customDefinitionInfo.Type == "List";
                lclChoicesValue5.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }
        private void PopulateCustomField6(CustomDefinitionInfo customDefinitionInfo)
        {
            lnkEdit6.Visible = pnlDetails6.Visible = customDefinitionInfo.IsActive;
            lnkActivate6.Visible = !customDefinitionInfo.IsActive;
            if (customDefinitionInfo.IsActive)
            {
                lclNameValue6.Text = customDefinitionInfo.Name;
                lclTypeValue6.Text = customDefinitionInfo.Type;
                choices6Row.Visible = customDefinitionInfo.Type == "List";
                lclChoicesValue6.Text = HttpUtility.HtmlEncode(customDefinitionInfo.Choices.TrimStart(new char[] { ',' }));
            }

        }

        /// <summary>
        /// This method will handle both Edit and Activate Events
        /// </summary>
        private void LnkEdit1_Command(object sender, CommandEventArgs e)
        {
            notifyMsg.Visible = false;
            // CommandArgument is treated as a 1-based position in customDefinitionInfoList, so "3"
            // selects index 2. The Edit and Activate links of the same block open the same dialog.
            CustomDefinitionInfo customDefinitionInfo = customDefinitionInfoList[Convert.ToInt32(e.CommandArgument) - 1];
            txtName.Text = customDefinitionInfo.Name;
            rblType.SelectedValue = customDefinitionInfo.Type;
            lblError.Text = string.Empty;
            // Converts IsActive to "1" or "0", the values that BtnSave_Command compares against.
            rblState.SelectedValue = Convert.ToInt32(customDefinitionInfo.IsActive).ToString();
            choicesRow.Style.Add("display", customDefinitionInfo.Type == "List" ? "table-row" : "none");
            // Turns the stored comma list into one choice per line. Because of the leading comma,
            // ",Red,Blue" becomes a blank first line followed by Red and Blue; getChoices drops
            // that blank line again on save.
            txtChoices.Text = customDefinitionInfo.Choices.Replace(",", "\n");
            // The Id travels to BtnSave_Command through the save button's command argument, and
            // the source column travels through the hidden field below, because this request's
            // state is gone by the next postback.
            btnSave.CommandArgument = customDefinitionInfo.Id.ToString();
            ocwCustomField.Visible = true;
            ocwCustomField.VisibleOnPageLoad = true;
            ocwCustomField.Modal = true;

            hdnCustomField.Value = customDefinitionInfo.SourceColumnName;
            // In the standard edition the dialog still opens, but it cannot be saved.
            if (Constants.IsStandardEdition)
            {
                btnSave.Enabled = false;
            }
        }

        private void BtnSave_Command(object sender, CommandEventArgs e)
        {
            // A blank name is rejected up front only when the state is Active. An inactive field
            // with an empty name fails the regex below instead, and gets the "should not be empty"
            // message.
            if (rblState.SelectedValue == "1" && txtName.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = "<b>Name</b> is mandatory";
                notifyMsg.Visible = true;
                return;

            }
            // Accepts only letters, digits and whitespace, with at least one character. A name of
            // spaces only passes when the field is inactive, and is then saved as an empty name
            // after Trim.
            if(!Regex.IsMatch(txtName.Text, "^[\\sA-Za-z0-9]+$"))
            {
                string errorMessage = "</br/><span style='background-color: LightYellow; color: Red;'>{0}</span>";
                lblError.Text = string.Format(errorMessage, ocr["Field name should not contain special characters."]);
                // Replaces the special-character message when the name is blank, so only one error
                // is shown.
                if (txtName.Text.Trim() == string.Empty)
                {
                    lblError.Text = string.Format(errorMessage, ocr["Field name should not be empty."]);
                }
                return;
            }
            notifyMsg.Visible = false;
            CustomDefinitionInfo customDefinitionInfo = new CustomDefinitionInfo
            {
                Id = Convert.ToInt32(e.CommandArgument),
                SourceColumnName = hdnCustomField.Value,
                Name = txtName.Text.Trim(),
                Type = rblType.SelectedValue,
                Choices = rblType.SelectedValue == "List" ? getChoices() : string.Empty,
                IsActive = rblState.SelectedValue == "1"
            };
            customFieldsDb.UpdateCustomField(customDefinitionInfo, SessionSettings.UserId);
            ocwCustomField.Visible = false;
            ocwCustomField.VisibleOnPageLoad = false;
            // Page_Load loaded the blocks before this handler ran, so they are reloaded here to
            // show the saved values.
            LoadCustomFields();
        }

        /// <summary>
        /// Browsers post textarea lines separated by CRLF. Each line becomes a comma-separated
        /// entry and empty entries are dropped. For example, "Red\r\n\r\nBlue" becomes "Red,,Blue",
        /// splits into Red, empty and Blue, and returns ",Red,Blue". Commas typed inside a line
        /// also split choices, and empty input returns an empty string.
        /// </summary>
        private string getChoices()
        {
            string choice = txtChoices.Text.Replace("\r\n", ",");
            string[] arr1 = choice.Split(new char[] { ',' });
            choice = string.Empty;
            foreach( string str in arr1)
            {
                if (str != string.Empty)
                {
                    choice = choice + ',' + str;
                }
            }
            return choice;
        }

        private void btnCancel_Command(object sender, CommandEventArgs e)
        {
            ocwCustomField.Visible = false;
            // Clearing VisibleOnPageLoad stops the dialog from reopening on the next render.
            ocwCustomField.VisibleOnPageLoad = false;
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or Page_Init would
            // never run and capability would stay null.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            lnkEdit1.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkActivate1.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkEdit2.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkActivate2.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkEdit3.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkActivate3.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkEdit4.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkActivate4.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkEdit5.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkActivate5.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkEdit6.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkActivate6.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkTSEdit1.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkTSActivate1.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkTSEdit2.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkTSActivate2.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkTSEdit3.Command += new CommandEventHandler(LnkEdit1_Command);
            lnkTSActivate3.Command += new CommandEventHandler(LnkEdit1_Command);
            btnSave.Command += new CommandEventHandler(BtnSave_Command);
            btnCancel.Command += new CommandEventHandler(btnCancel_Command);
        }
    }
}
