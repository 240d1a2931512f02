/*
 * Turns a posted public ticket form into a new tracker case, then sends confirmation emails about
 * it. SaveFormValues drives the flow. It decodes the project from the form's "id" field, and
 * CaptureValues maps each "prefix_number" key onto a TrackerCaseInfo. It then inserts the case,
 * runs the IssueTracker rules and sends up to three emails through SendExtranetEmail. Any
 * exception after the insert deletes the new case again, and the message is exposed through Error.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.General.Extranet;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using RuleType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.General.Extranet.Publish {
    public class ProcessPublishForm {
        protected StringBuilder sb;
        /// <summary>
        /// Posted form fields, keyed by the names the input form generator emits, such as "txt_3",
        /// "lst_16", "hdn_5", "userEmail", "ccEmail" and "id".
        /// </summary>
        protected NameValueCollection _nvc;
        /// <summary>
        /// Tracker details for the published item; SaveFormValues reads TrackingTicketRequired from
        /// here but CopyConfirmToAdmin and AdminEmail from its own info argument.
        /// </summary>
        protected IssueTrackerDetailsInfo _info;
        /// <summary>
        /// Empty until a step fails; holds either a fixed message or the caught exception's
        /// message.
        /// </summary>
        private string _error = String.Empty;
        public string Error { get { return _error; } }

        protected OCResources ocr = new OCResources();
        public ProcessPublishForm(NameValueCollection nvc, ref IssueTrackerDetailsInfo info) {
            _nvc = nvc;
            _info = info;
        }
        /// <summary>
        /// The value arrives encrypted from the form footer's hidden "id" field, and the decrypted
        /// text must be an integer or Convert.ToInt32 throws.
        /// </summary>
        protected int decodeProjectId(string pid) {
            return Convert.ToInt32(OCSecurity.DecryptString(pid));
        }

        protected string CreateTrackingUrl(int groupId, int itemId, string email, int projectId) {
            string a = String.Format("{0},{1}", projectId, email);
            ExSecurity ex = new ExSecurity(groupId, itemId, a);
            return OCString.GetWebAppRoot() + new OCResources().AppPath("CustomerPortal/users/Feature.aspx")
                + "?id=" + ex.EncryptedId;
        }

        /// <summary>
        /// Returns false and sets Error if any field conversion throws; the partly filled tci is
        /// still handed back through the out parameter.
        /// </summary>
        protected bool CaptureValues(out TrackerCaseInfo tci, bool isSecure) {
            bool ret = false;
            tci = new TrackerCaseInfo();
            try {
                string[] all = _nvc.AllKeys;
                // In secure mode the submitter is known from settings, so the typed email is not
                // stored as the external address.
                tci.ExternalEmailAddress = isSecure ? string.Empty : _nvc["userEmail"];
                for (int i = 0; i < all.Length; i++) {
                    // Only keys with an underscore after the first character count; "id" and
                    // "userEmail" are skipped, and "lst_3" yields the suffix "3".
                    int pos = all[i].IndexOf("_");
                    if (pos > 0) {
                        int id;
                        // Suffixes that are not integers, such as "hvCM2M"-style names with text
                        // after the underscore, are ignored rather than failing the whole capture.
                        if (!int.TryParse(all[i].Substring(pos + 1), out id))
                            continue;
                        switch (id) {
                            case (int)TrackerFieldsNameId.Status:
                                tci.StatusId = Convert.ToInt32(_nvc[all[i]]);
                                break;
                            case (int)TrackerFieldsNameId.Criticality:
                                tci.CriticalityId = Convert.ToInt32(_nvc[all[i]]);
                                break;
                            case (int)TrackerFieldsNameId.Kind:
                                tci.KindId = Convert.ToInt32(_nvc[all[i]]);
                                break;
                            case (int)TrackerFieldsNameId.Category:
                                tci.CategoryId = Convert.ToInt32(_nvc[all[i]]);
                                break;
                            case (int)TrackerFieldsNameId.Title:
                                tci.Title = _nvc[all[i]];
                                break;
                            case (int)TrackerFieldsNameId.Description:
                                tci.Description = _nvc[all[i]];
                                break;
                            case (int)TrackerFieldsNameId.Resolution:
                                tci.Resolution = _nvc[all[i]];
                                break;
                            case (int)TrackerFieldsNameId.Comments:
                                tci.Comments = _nvc[all[i]];
                                break;
                            default:

                                break;
                        }
                        // Runs independently of the switch: any id above 15 is a user defined
                        // field slot, so id 16 goes to slot 1 and id 17 to slot 2.
                        if (id > 15) {
                            // optional user defined fields start here
                            tci.SetUdf(id - 15, _nvc[all[i]]);
                        }

                    }
                }
                ret = true;
            } catch (Exception e) {
                _error = e.Message;
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when the case was inserted, rules ran and all emails were sent; caseId
        /// stays NotAvailable until InsertCase returns.
        /// </summary>
        public bool SaveFormValues(ref IssueTrackerSettings settings, ref IssueTrackerDetailsInfo info, out int caseId, List<FileUpload> files) {
            caseId = Constants.NotAvailable;
            bool ret = false;
            // Called before the try block, so a decryption or parse failure here propagates to the
            // caller instead of setting Error.
            int pid = decodeProjectId(_nvc["id"]);
            if (pid < 1) {
                _error = "No valid project ID was found!";
                return false;
            }
            TrackerCaseInfo tci = null;
            // Case fields must be captured before the session ConfigureInfo is adjusted and the
            // insert runs.
            if (!CaptureValues(out tci, settings.IsSecure)) return false;
            ConfigureInfo ci = SessionSettings.GetConfigureInfo();
            try {
                tci.CreatedDate = tci.ModifiedDate = DateTime.Now;
                TrackerDB tdb = new TrackerDB();
                DataTable dtFields = null;
                // For secure users the logged-in identity from settings replaces the session's
                // user id and email so the case is attributed to them.
                ci.UserId = settings.IsSecure ? settings.UserID : ci.UserId;
                ci.EmailAddress = settings.IsSecure ? settings.EMailAddress : ci.EmailAddress;
                ci.Name = settings.IsSecure ? settings.EMailAddress : ci.EmailAddress;
                // A result of zero or less means the insert did not create a case; that path
                // returns before any rule or email runs.
                caseId = tdb.InsertCase(pid, string.Empty, ref tci, string.Empty, true, ci, ref dtFields);
                if (caseId > 0) {
                    object[] objAry;
                    List<string> execptions;
                    RunRule(null, null, tci, pid, ci, out objAry, out execptions);
                } else {
                    _error = "The issue could not be saved!";
                    return false;
                }
                TemplateNameId tnId;
                if (settings.IsSecure)
                    tnId = TemplateNameId.CPConfirm_NTI_EInputForm_SubmitConfirm;
                else
                    if (_info.TrackingTicketRequired)
                        tnId = TemplateNameId.CP_NTI_EInputForm_SubmitConfirm;
                    else
                        tnId = TemplateNameId.CP_NTI_EInputForm_SubmitConfirm;
                // Read before any email goes out, since every email template needs the project
                // name.
                string projectName = new TrackerDB().GetProjectInfo(pid).ProjectName;
                string submitterEmail = settings.IsSecure ? settings.EMailAddress : _nvc["userEmail"];
                string adminCopyEmail = info.CopyConfirmToAdmin ? info.AdminEmail : String.Empty;
                string tkUrl = CreateTrackingUrl(settings.GroupID, settings.ItemID, submitterEmail, pid);
                string portalUrl = Urls.GetExtranetHomePageUrl(settings.GroupID);
                // The link in the emails points to the encrypted tracking page when a ticket is
                // required, otherwise to the extranet home page.
                string cpUrl = _info.TrackingTicketRequired ? tkUrl : portalUrl;

                string fromAddress = settings.EMailAddress;
                // First email: the copy addressed to the posted ccEmail, sent only when admin
                // copies are enabled and that field is not empty.
                if (info.CopyConfirmToAdmin && _nvc["ccEmail"] != String.Empty) {
                    SendExtranetEmail(tnId, settings, tci, projectName, cpUrl,
                        "Customer Portal user", fromAddress, tci.ExternalEmailAddress, 
                        tci.ExternalEmailAddress, _nvc["ccEmail"], _nvc["ccEmail"]);
                }
                // Second email: the admin copy, which goes out whenever CopyConfirmToAdmin
                // supplied an AdminEmail.
                if (!String.IsNullOrEmpty(adminCopyEmail)) {
                    SendExtranetEmail(tnId, settings, tci, projectName, cpUrl,
                        "Customer Portal user", fromAddress, tci.ExternalEmailAddress, 
                        tci.ExternalEmailAddress, adminCopyEmail, adminCopyEmail);
                }
                // Third email: the submitter's confirmation, which names the application
                // administrator as sender.
                if (submitterEmail != String.Empty) {
                    SendExtranetEmail(tnId, settings, tci, projectName, cpUrl,
                        "Customer Portal user", fromAddress, "LorriLia Administrator",
                        AppSettings.AdminEmailAddress, submitterEmail, submitterEmail);
                }
                ret = true;
            } catch (Exception e) {
                // Rolls back the inserted case so a failure in rules or email does not leave an
                // orphan case behind.
                if (caseId != Constants.NotAvailable) {
                    new TrackerDB().DeleteCase(caseId, settings.UserID, 
                        settings.GroupID, true);
                }
                _error = e.Message;

            }
            return ret;
        }

        /// <summary>
        /// Passes null for the old case and field table because the case was just created, so the
        /// rules see no previous values; any rule exceptions are collected in a fresh list.
        /// </summary>
        protected void RunRule(TrackerCaseInfo oldTrackerCaseInfo, DataTable dtFieldNames, TrackerCaseInfo trackerCaseInfo, int projectId, ConfigureInfo configureInfo, out object[] actionObject, out List<string> exceptions) {
            exceptions = new List<string>();
            RuleBaseDB.RunRule((int)RuleType.IssueTracker, "SAVEORUPDATE", trackerCaseInfo, oldTrackerCaseInfo, out actionObject, exceptions, "IssueTrackerNotifications", "POST", projectId, dtFieldNames, configureInfo);

        }

        /// <summary>
        /// Each call opens its own TemplateDB and disconnects SMTP right after the single send, so
        /// consecutive emails do not share a connection.
        /// </summary>
        protected void SendExtranetEmail(TemplateNameId tnId, IssueTrackerSettings settings, TrackerCaseInfo tci, string projectName,
            string extranetUrl, string extranetUserName, string extranetUserEmail, string fromName, string fromAddress, string toName, string toEmail) {
            TemplateDB tdb = new TemplateDB();
            tdb.SendExtranetIssueTrackerEmail(tnId, settings.UserID, settings.GroupID, tci.CaseNum, tci.Title, tci.Description, projectName,
                tci.Status, tci.Criticality, extranetUrl, extranetUserName, extranetUserEmail, toName, string.Empty, string.Empty,
                fromName, fromAddress, tci.Category, tci.Kind, tci.Comments, tci.Resolution);
            tdb.DisconnectSMTP();
        }
    }


}
