/*
 * Turns submitted form items into a new Contact record. It loads the Contact field metadata for
 * the session's group, matches each item by name, converts its value by the field's basic type and
 * collects field-id-to-value pairs in a Hashtable. Items named Description or Notes, and items
 * with no matching field, are set aside and folded into the description text. Preference values
 * for Contact Source and Owner then override any submitted value. MetaDB then inserts the contact
 * and runs two named rules, after which tags are attached and an HTML summary, built alongside the
 * values, is optionally emailed.
 */
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.DBLayer.Integration
{
    public class IntegrationFormDB : LorriLiaDB
    {
        /// <summary>
        /// Each tuple is read as field name in Item1 and value in Item3; Item2 is not read here.
        /// </summary>
        public bool InsertContactToDatabase(ConfigureInfo session, List<Tuple<string, string, string>> receivedItems, IntegrationFormPreferences integrationFormPreferences, string integrationName)
        {
            MetaDB metaDB = new MetaDB();

            // Each row of the first table describes one field through its name, id, type and
            // lookUpId columns, which IsFieldExist scans.
            DataSet emptyData = metaDB.GetEmptyData(MetaConstants.MetaEntity.Contact, session.GroupId, true, session);

            Hashtable values = new Hashtable();
            // Despite its name, this holds the field id of the description field, or -1 until a
            // Description or Notes item arrives.
            int descLookupId = -1;
            string descValue = string.Empty;
            StringBuilder otherFields = new StringBuilder();
            StringBuilder emailText = new StringBuilder();
            emailText.Append("<table>");
            foreach (var item in receivedItems)
            {
                int lookupId = Constants.NotAvailable;
                int fieldType = Constants.NotAvailable;
                int fieldId = IsFieldExist(emptyData.Tables[0], item.Item1, ref lookupId, ref fieldType);

                // Both names share one slot, so the later item wins; because the lookup runs
                // first, a Notes item with no matching field resets the id to -1 even after a
                // matched Description.
                if (item.Item1 == "Description" || item.Item1 == "Notes")
                {
                    descLookupId = fieldId;
                    descValue = item.Item3;
                    continue;
                }
                else if (fieldId < 0)
                {
                    // Unmatched items with an empty name or value are dropped; others become lines
                    // such as "Budget: 5000".
                    if (string.IsNullOrEmpty(item.Item1) == false && string.IsNullOrEmpty(item.Item3) == false)
                    {
                        otherFields.Append(Environment.NewLine);
                        otherFields.Append(item.Item1 + ": " + item.Item3);
                    }
                    continue;
                }
                string fieldValue = item.Item3;
                // Basic types outside these four cases add nothing to values but still appear in
                // the email. Hashtable.Add throws if the same field name is submitted twice.
                switch (MetaConstants.GetBasicType((MetaConstants.MetaType)fieldType))
                {
                    case MetaConstants.MetaBasicType.Text:
                        {
                            values.Add(fieldId, item.Item3);
                        }
                        break;
                    case MetaConstants.MetaBasicType.Boolean:
                        {
                            // Convert.ToBoolean accepts only "True" or "False" in any case and
                            // throws on other text; the email shows Yes or No instead.
                            values.Add(fieldId, Convert.ToBoolean(item.Item3));
                            fieldValue = (Convert.ToBoolean(values[fieldId]) ? "Yes" : "No");
                        }
                        break;
                    case MetaConstants.MetaBasicType.Lookup:
                        {
                            // The submitted text is translated into the id of the matching entry
                            // in the field's lookup list.
                            string valueId = MetaConvert.GetListValueFromText(emptyData, lookupId, item.Item3);
                            values.Add(fieldId, valueId);
                        }
                        break;
                    case MetaConstants.MetaBasicType.Date:
                        {
                            // An empty value becomes DateTime.MinValue; anything else must match
                            // yyyyMMdd exactly.
                            DateTime valueString = string.IsNullOrEmpty(item.Item3) ? DateTime.MinValue : OCDateTime.ParseExact(item.Item3, "yyyyMMdd");
                            values.Add(fieldId, valueString);
                            fieldValue = valueString.ToString("dd MMM, yyyy");
                        }
                        break;
                }
                // Name and value are HTML-encoded before going into the email table.
                emailText.Append("<tr><td style='font-weight: bold; min=width: 180px'>" + WebUtility.HtmlEncode(item.Item1) + ":</td> <td>"
                   + WebUtility.HtmlEncode(fieldValue) + "</td></tr>");
            }

            // Unmatched fields are stored only through the description, so without a Description
            // or Notes field in the metadata they are lost.
            if (descLookupId > 0)
            {
                if (otherFields.ToString().Length > 0)
                {
                    // With descValue "Call me", otherFields "\nBudget: 5000" and integrationName
                    // "X", the result is "Call me", a blank line, "*** Other fields captured from
                    // X ***", then "Budget: 5000" on its own line.
                    descValue = descValue + Environment.NewLine + Environment.NewLine + "*** Other fields captured from " + integrationName + " ***";
                    descValue += otherFields.ToString();
                }

                // The indexer is used instead of Add, so any earlier entry for this field is
                // replaced.
                values[descLookupId] = descValue;
                emailText.Append("<tr><td style='font-weight: bold; min=width: 180px'>Description:</td> <td>" + WebUtility.HtmlEncode(descValue) + "</td></tr>");
            }
            emailText.Append("</table>");

            int contactSourceLookupId = -1;
            int contactSourceType = -1;
            // A preference is applied only when it is positive and the field exists in the
            // metadata.
            if (integrationFormPreferences.ContactSource > 0)
            {
                int srcId = IsFieldExist(emptyData.Tables[0], "Contact Source", ref contactSourceLookupId, ref contactSourceType);
                if (srcId > 0)
                {
                    // Removing first lets the preference override a value submitted for the same
                    // field.
                    if (values.ContainsKey(srcId))
                        values.Remove(srcId);
                    values.Add(srcId, integrationFormPreferences.ContactSource); // Add ContactSource Id lookup property in values hashtable
                }
            }

            int ownerLookupId = -1;
            int ownerType = -1;
            if (integrationFormPreferences.OwnerId > 0)
            {
                int srcId = IsFieldExist(emptyData.Tables[0], "Owner", ref ownerLookupId, ref ownerType);
                if (srcId > 0)
                {
                    if (values.ContainsKey(srcId))
                        values.Remove(srcId);
                    values.Add(srcId, integrationFormPreferences.OwnerId); // Add Owner Id lookup property in values hashtable
                }
            }

            DateTime createDate;

            // Returns the new contact's id; createDate is not used afterwards.
            int entityId = new MetaDB().Insert(MetaConstants.MetaEntity.Contact, session.GroupId, values, session.UserId, out createDate);

            // Builds "<application type number>_<entityId>" to identify the contact for the rules.
            var applicationObjectId = string.Format("{0}_{1}", (int)ApplicationType.ContactPeople, entityId);

            MetaDB.RunRule(session, ApplicationType.ContactPeople, values, new List<string>() { "ContactManagerGrantAccess", "ContactManagerWorkflow" }, applicationObjectId);

            if (string.IsNullOrEmpty(integrationFormPreferences.Tags) == false) // Tagging on new contacts
            {
                string[] selectedTagIds = integrationFormPreferences.Tags.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string tagId in selectedTagIds)
                {
                    // Tags is a ';'-separated list of integer ids. Empty pieces, for example from a
                    // trailing ';', are skipped; a non-numeric piece throws here after the contact
                    // already exists.
                    int iId = Convert.ToInt32(tagId);
                    // A piece that is not a number throws in the conversion above, after the
                    // contact has already been inserted.
                    new TagDB().InsertTagObject(iId, ObjectType.Contact, entityId, session.UserId);
                }
            }


            if (Convert.ToBoolean(integrationFormPreferences.Notify)) // Send email for notifying the user
            {
                // The owner from the preferences is notified when one is set, otherwise the
                // submitting session's user.
                int notifyUserId = session.UserId;
                if (integrationFormPreferences.OwnerId > 0)
                {
                    notifyUserId = integrationFormPreferences.OwnerId;
                }
                var notifyUserData = new UserInfoDB().GetUserBasicInfo(notifyUserId, session.GroupId);
                MailMessageInfo messageInfo = new MailMessageInfo();
                messageInfo.Subject = "New contact added from " + integrationName;
                messageInfo.HtmlBody = "<strong>Contact Details</strong><br/><br/>" + emailText.ToString();

                messageInfo.To = new EmailAddressInfo(notifyUserData.FullName, notifyUserData.EmailAddress);
                messageInfo.From = new EmailAddressInfo("Do Not Reply", "donotreply@notify.example");
                string messageId = string.Empty;
                string diagnosticDump = string.Empty;
                // The message id and diagnostic output are not examined.
                OCEmail.SendMail(messageInfo, out messageId, out diagnosticDump, session.GroupId);
            }

            return false;
        }


        /// <summary>
        /// Finds the first row whose name matches exactly, with case sensitivity, and returns its
        /// id while setting lookupId and fieldType. Returns -1 when nothing matches. In that case
        /// lookupId is reset to NotAvailable but fieldType keeps the caller's value, and a DBNull
        /// name makes the string cast throw.
        /// </summary>
        private int IsFieldExist(DataTable dtMetaBase, string fieldName, ref int lookupId, ref int fieldType)
        {
            lookupId = Constants.NotAvailable;
            foreach (DataRow row in dtMetaBase.Rows)
            {
                if ((string)row["name"] == fieldName)
                {
                    lookupId = Convert.ToInt32(row["lookUpId"]);
                    fieldType = Convert.ToInt32(row["type"]);
                    return Convert.ToInt32(row["id"]);
                }
            }

            return -1;
        }
    }
}
