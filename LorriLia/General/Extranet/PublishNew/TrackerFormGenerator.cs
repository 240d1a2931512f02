/*
 * Builds the HTML of a public issue submission form for one tracker project, together with the
 * validation script for its inputs. The constructor parses the published item XML into tracker
 * info and the step 2 details, which hold the Display and Validate flags for each field. GetHtml
 * loads the project's field table, then writes a header that posts to processPublishForm.aspx, the
 * fixed fields, the user-defined fields and a footer carrying the encrypted project id. Each
 * render call appends both markup and matching validation code to the builders passed by ref.
 */
using System;
using System.Data;
using System.Text;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Xml;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.General.Extranet.PublishNew
{
    public class TrackerFormGenerator
    {
        protected const string DisplayCheckBoxNamePrefix= "CD_";
        protected const string ValidateCheckBoxNamePrefix= "CV_";
        protected const string ReturnTextName= "RT_TXT";
        protected const string MailToMeCheck = "CM2M";

        protected string projectIdPrefix;
        protected Details _details;
        protected ExtranetTrackerInfo _info;
        protected OCResources ocr = new OCResources();
        /// <summary>
        /// Stays null until GetHtml loads it; both render methods read it, so they only work after
        /// GetHtml has run.
        /// </summary>
        protected DataSet ds = null;

        public TrackerFormGenerator(string itemXml)
        {
            _info = new ExtranetTrackerInfo(itemXml);
            FeatureItem newFeatureItem = new FeatureItem(itemXml);
            // Only the step 2 section of the item XML is kept; a field with no entry there is left
            // off the form.
            _details = newFeatureItem.Items.Get("step", "2");
        }

        /// <summary>
        /// Header, fixed fields, custom fields and footer must be appended in this order; the
        /// footer's encrypted id is what PublishTrackerForm decrypts on submit.
        /// </summary>
        public string GetHtml(BusinessLayer.Extranet.User.IssueTrackerSettings settings)
        {
            ds = (new TrackerDB()).GetFieldListValues(_info.ProjectID);

            StringBuilder sb = new StringBuilder();
            StringBuilder validator = new StringBuilder();

            TrackerFormSupportCtrl.RenderHeader(ref sb, ref validator, Utils.OCString.GetWebAppRoot() + ocr.AppPath("tracker/admin/processPublishForm.aspx"), settings.IsSecure, settings.EMailAddress);
            RenderFixedFields(ref sb, ref validator);
            RenderCustomFields(ref sb, ref validator);
            TrackerFormSupportCtrl.RenderFooter(ref sb, ref validator, Utils.OCSecurity.EncryptString(_info.ProjectID.ToString()), _info);

            return sb.ToString();
        }

        /// <summary>
        /// Collects title and description in one buffer and the list and text area fields in
        /// another, so the first two always come first whatever the row order.
        /// </summary>
        protected void RenderFixedFields(ref StringBuilder sb, ref StringBuilder validator)
        {
            StringBuilder exVal = new StringBuilder();
            StringBuilder udf = new StringBuilder();

            foreach (DataRow drow in ds.Tables["fieldOptions"].Rows)
            {
                int fieldId = (int)drow["id"];
                // Rows with an id below 1 are not form fields and are skipped.
                if (fieldId < 1)
                    continue;
                DetailItem item = _details.Items.Get(fieldId);
                if (item == null)
                    continue;

                // A flag counts only when its value is "1"; the render helpers receive "1" or
                // null.
                object dispCkBox = (item.Items.Get("Display") != null && item.Items.Get("Display").Value == "1") ? "1" : null;
                object valCkBox = (item.Items.Get("Validate") != null && item.Items.Get("Validate").Value == "1") ? "1" : null;
                string name     = drow["name"].ToString();

                RenderTitleAndDescription(ref exVal, ref validator, dispCkBox, valCkBox, drow, name);

                // Title and description were already written by RenderTitleAndDescription above,
                // so they need no work here.
                switch ((TrackerFieldsNameId)drow["id"])
                {
                    case TrackerFieldsNameId.Title:
                    case TrackerFieldsNameId.Description:
                        break;

                    case TrackerFieldsNameId.Status:
                        TrackerFormSupportCtrl.RenderFixedListHtml(ds, (int)drow["id"], name, "status", ref udf, "isStatusSorted", valCkBox, dispCkBox, ref validator);
                        break;

                    case TrackerFieldsNameId.Criticality:
                        TrackerFormSupportCtrl.RenderFixedListHtml(ds, (int)drow["id"], name, "criticality", ref udf, "isCriticalitySorted", valCkBox, dispCkBox, ref validator);
                        break;

                    case TrackerFieldsNameId.Kind:
                        TrackerFormSupportCtrl.RenderFixedListHtml(ds, (int)drow["id"], name, "kind", ref udf, "isKindSorted", valCkBox, dispCkBox, ref validator);
                        break;

                    case TrackerFieldsNameId.Category:
                        TrackerFormSupportCtrl.RenderFixedListHtml(ds, (int)drow["id"], name, "category", ref udf, "isCategorySorted", valCkBox, dispCkBox, ref validator);
                        break;

                    case TrackerFieldsNameId.Resolution:
                    case TrackerFieldsNameId.Comments:
                        TrackerFormSupportCtrl.RenderTextArea((int)drow["id"], name, ref udf, valCkBox, dispCkBox, ref validator);
                        break;
                }
            }
            sb.Append(exVal);   // Title & description
            sb.Append(udf);     // Fixed list fields
        }

        /// <summary>
        /// Writes at most one control, since a row's id is either Title, Description or neither.
        /// </summary>
        private static void RenderTitleAndDescription(ref StringBuilder sb, ref StringBuilder validator, object dispCkBox, object valCkBox, DataRow drow, string name)
        {
            if ((TrackerFieldsNameId)drow["id"] == TrackerFieldsNameId.Title)
            {
                TrackerFormSupportCtrl.RenderInputText((int)drow["id"], name, ref sb, valCkBox, dispCkBox, 70, 255, "Text", ref validator);
            }
            if ((TrackerFieldsNameId)drow["id"] == TrackerFieldsNameId.Description)
            {
                TrackerFormSupportCtrl.RenderTextArea((int)drow["id"], name, ref sb, valCkBox, dispCkBox, ref validator);
            }
        }

        /// <summary>
        /// Renders every field numbered above 15 according to its declared type; an unknown type
        /// renders nothing.
        /// </summary>
        protected void RenderCustomFields(ref StringBuilder sb, ref StringBuilder validator)
        {
            DetailItem item;
            foreach (DataRow drow in ds.Tables["fieldOptions"].Rows)
            {
                string name = drow["name"].ToString();
                // User-defined fields are numbered from their id minus 15, so id 18 is field 3 and
                // its options are the udf rows with udfNum 3.
                int udf = Convert.ToInt32(drow["id"]) - 15;
                if (udf <= 0) continue; // Not a Udf field

                item = _details.Items.Get((int)drow["id"]);
                if (item == null) continue;

                object dispCkBox = (item.Items.Get("Display") != null && item.Items.Get("Display").Value == "1") ? "1" : null;
                object valCkBox = (item.Items.Get("Validate") != null && item.Items.Get("Validate").Value == "1") ? "1" : null;

                DataView dv;
                switch (drow["type"].ToString().ToUpper())
                {
                    case "LIST":
                        dv = new DataView(ds.Tables["udf"]);
                        dv.RowFilter = "udfNum = " + udf.ToString();
                        // "N" keeps the stored order, "D" sorts by name descending, and any other
                        // value sorts by name ascending.
                        object isSorted = drow["isListSorted"];
                        if (isSorted != null)
                        {
                            if (isSorted.ToString() != "N")
                                dv.Sort = "name";
                            if (isSorted.ToString() == "D")
                                dv.Sort += " DESC";
                        }
                        TrackerFormSupportCtrl.RenderUdfListHtml((int)drow["id"], name, ref sb, ref dv, valCkBox, dispCkBox, ref validator);
                        break;
                    case "TEXT":
                        TrackerFormSupportCtrl.RenderInputText((int)drow["id"], name, ref sb, valCkBox, dispCkBox, 30, 40, "Text", ref validator);
                        break;
                    case "DATE":
                        TrackerFormSupportCtrl.RenderInputText((int)drow["id"], name, ref sb, valCkBox, dispCkBox, 30, 40, "Date", ref validator);
                        break;
                    case "EMAIL":
                        TrackerFormSupportCtrl.RenderInputText((int)drow["id"], name, ref sb, valCkBox, dispCkBox, 30, 40, "Email", ref validator);
                        break;
                    case "NUMBER":
                        TrackerFormSupportCtrl.RenderInputText((int)drow["id"], name, ref sb, valCkBox, dispCkBox, 30, 40, "Number", ref validator);
                        break;
                    case "DECIMAL":
                        TrackerFormSupportCtrl.RenderInputText((int)drow["id"], name, ref sb, valCkBox, dispCkBox, 30, 40, "Decimal", ref validator);
                        break;
                    case "BOOLEAN":
                        TrackerFormSupportCtrl.RenderCheckBox((int)drow["id"], name, ref sb, valCkBox, dispCkBox);
                        break;
                    case "USER":
                        // User fields list the people from the modifiedBy table rather than udf
                        // options.
                        dv = new DataView(ds.Tables["modifiedBy"]);
                        TrackerFormSupportCtrl.RenderUdfUserHtml((int)drow["id"], name, ref sb, ref dv, valCkBox, dispCkBox, ref validator, true);
                        break;
                }
            }
        }

        private string encodeProjectId()
        {
            return projectIdPrefix + _info.ProjectID.ToString();
        }
    }
}
