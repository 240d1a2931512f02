/*
 * Builds one ContactItem per metadata row and records the distinct section names in first-seen
 * order. It can then fill item values from contact data by matching column names against each
 * item's InternalName. Callers read items by internal name or by section; both lookups throw when
 * nothing matches.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Service.Web;
using LorriLia.Service;
using LorriLia.Utils;

namespace LorriLia.Mobile.Utils
{
    public class ContactItems
    {
        /// <summary>
        /// Values come only from the first row of the dataset's first table.
        /// </summary>
        public ContactItems(DataSet dsMetaInformation, DataSet dsContactData)
        {
            CaptureMetaInformation(dsMetaInformation);
            ItemValues(dsContactData);
        }

        public ContactItems(DataSet dsMetaInformation, DataRow drContactData)
        {
            CaptureMetaInformation(dsMetaInformation);
            ItemValues(drContactData);
        }

        /// <summary>
        /// Metadata only; each item keeps whatever Value ContactItem gives it at construction.
        /// </summary>
        public ContactItems(DataSet dsMetaInformation)
        {
            CaptureMetaInformation(dsMetaInformation);
        }

        /// <summary>
        /// sectionName skips the list search for consecutive rows of the same section.
        /// IsSectionNameCaptured stops a section that reappears later from being added twice.
        /// Example: rows A, A, B, A give [A, B].
        /// </summary>
        protected void CaptureMetaInformation(DataSet dsMetaInformation)
        {
            try
            {
                DataTable dtMetaInformation = dsMetaInformation.Tables[0];
                string sectionName = string.Empty;
                foreach (DataRow drEach in dtMetaInformation.Rows)
                {
                    string sn = drEach["sectionName"].ToString();
                    if (!sn.Equals(sectionName) && !IsSectionNameCaptured(sn))
                    {
                        _arSectionNames.Add(sn);
                        sectionName = sn;
                    }
                    ContactItem ci = new ContactItem(drEach);
                    _items.Add(ci);
                }
            }
            catch (Exception e) { throw new Exception(e.StackTrace + "Message : " + e.Message, e); }
        }

        protected bool IsSectionNameCaptured(string sn)
        {
            foreach (string s in _arSectionNames)
            {
                if (sn.Equals(s))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Columns with no matching item are ignored. Because of the break, a duplicate
        /// InternalName means only the first such item is set. With zero rows, matching items get
        /// an empty string instead.
        /// </summary>
        protected void ItemValues(DataSet ds)
        {
            //to make universal for main_contact and contact
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                foreach (DataColumn dc in dr.Table.Columns)
                {
                    foreach (ContactItem ci in _items)
                    {
                        if (ci.InternalName.Equals(dc.ColumnName))
                        {
                            ci.Value = dr[dc.ColumnName];
                            break;
                        }
                    }
                }
            }
            else
            {
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    foreach (ContactItem ci in _items)
                    {
                        if (ci.InternalName.Equals(dc.ColumnName))
                        {
                            ci.Value = "";
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Uses the same column-to-item matching as the DataSet overload, but reads the given row.
        /// </summary>
        protected void ItemValues(DataRow drContactData)
        {
            foreach (DataColumn dc in drContactData.Table.Columns)
            {
                foreach (ContactItem ci in _items)
                {
                    if (ci.InternalName.Equals(dc.ColumnName))
                    {
                        ci.Value = drContactData[dc.ColumnName];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the internal list itself, so changes a caller makes to it change this object.
        /// </summary>
        public List<string> SectionNames
        {
            get
            {
                return _arSectionNames;
            }
        }

        /// <summary>
        /// A linear, case-sensitive search. The names it passes are gathered into the exception
        /// message, so a miss lists every internal name present.
        /// </summary>
        public ContactItem GetContactItem(string internalName)
        {
            string values = string.Empty;
            values += "For " + internalName + " =>";

            foreach (ContactItem ci in _items)
            {
                values += ci.InternalName + "::";
                if (ci.InternalName.Equals(internalName))
                    return ci;
            }
            throw new Exception("Contact Internal Name not found. Present names: " + values);
        }

        /// <summary>
        /// Items come back in metadata order. An unknown section throws instead of returning an
        /// empty list, and a null sectionName throws a NullReferenceException.
        /// </summary>
        public List<ContactItem> SectionItems(string sectionName)
        {
            List<ContactItem> ari = new List<ContactItem>();
            foreach (ContactItem ci in _items)
            {
                if (sectionName.Equals(ci.SectionName))
                {
                    ari.Add(ci);
                }
            }
            if (ari.Count == 0)
                throw new Exception("Contact Section Name not found.");
            return ari;
        }

        protected List<string> _arSectionNames = new List<string>();
        protected List<ContactItem> _items = new List<ContactItem>();
    }
}
