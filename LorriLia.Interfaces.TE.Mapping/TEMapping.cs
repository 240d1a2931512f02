/*
 * Keeps two-way ID mappings between Driver1 and Driver2 items in nine ArrayLists of TEMapItem
 * pairs, plus one fallback payroll item, and saves and loads them as XML. The Add methods fill the
 * lists and the Remove methods prune them. The Get methods translate an ID in either direction
 * with a linear scan that returns the first pair whose ID matches. The Contains methods answer the
 * same question as a boolean. toXML and fromXML go through SerializeObject and DeserializeObject,
 * which run XmlSerializer on TEMapping in memory, so a saved file reloads into the same lists in
 * the same order.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LorriLia.Interfaces.TE.Mapping
{
    /// <summary>
    /// Each collection is null until its first Add or a load from XML that contains it, so Get and
    /// Remove callers must expect a NullReferenceException on a category that was never filled,
    /// while the Contains methods return false and GetPayrollDriver2Item uses its fallback instead.
    /// </summary>
    [Serializable]
    public class TEMapping
    {
        /// <summary>
        /// GetPayrollDriver2Item returns this item when no payroll pair matches, but only while
        /// IsUnsetPayrollItemEmpty is false.
        /// </summary>
        [XmlElement(typeof(TEItem))]
        public TEItem UnsetPayrollItem { get; set; }

        /// <summary>
        /// Because XmlElement is applied to an ArrayList, each entry is written as a repeated
        /// element named after the property, with no wrapping list element. The typeof argument
        /// means every entry must be a TEMapItem, or serialization fails. The same holds for each
        /// list below.
        /// </summary>
        [XmlElement(typeof(TEMapItem))]
        public ArrayList Timesheet { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList Member { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList Accounts { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList Projects { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList SvcItems { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList PayRollItems { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList ExpenseTypes { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList Expense { get; set; }

        [XmlElement(typeof(TEMapItem))]
        public ArrayList PayMethods { get; set; }

        /// <summary>
        /// A null item, or one whose Id equals string.Empty, counts as unset. An item whose Id is
        /// null counts as set, because null == string.Empty is false.
        /// </summary>
        public bool IsUnsetPayrollItemEmpty()
        {
            return this.UnsetPayrollItem == null || this.UnsetPayrollItem.Id == string.Empty;
        }

        /// <summary>
        /// Creates the list on first use. There is no duplicate check, so adding the same pair
        /// twice stores it twice, and later lookups return the earlier entry. The other Add methods
        /// work the same way.
        /// </summary>
        public void AddTimesheet(TEMapItem item)
        {
            if (this.Timesheet == null)
                this.Timesheet = new ArrayList();
            this.Timesheet.Add(item);
        }

        public void AddMember(TEMapItem item)
        {
            if (this.Member == null)
                this.Member = new ArrayList();
            this.Member.Add(item);
        }

        public void AddAccount(TEMapItem item)
        {
            if (this.Accounts == null)
                this.Accounts = new ArrayList();
            this.Accounts.Add(item);
        }

        public void AddProject(TEMapItem item)
        {
            if (this.Projects == null)
                this.Projects = new ArrayList();
            this.Projects.Add(item);
        }

        public void AddSvcItem(TEMapItem item)
        {
            if (this.SvcItems == null)
                this.SvcItems = new ArrayList();
            this.SvcItems.Add(item);
        }

        public void AddPayRollItem(TEMapItem item)
        {
            if (this.PayRollItems == null)
                this.PayRollItems = new ArrayList();
            this.PayRollItems.Add(item);
        }

        public void AddExpenseType(TEMapItem item)
        {
            if (this.ExpenseTypes == null)
                this.ExpenseTypes = new ArrayList();
            this.ExpenseTypes.Add(item);
        }

        public void AddExpense(TEMapItem item)
        {
            if (this.Expense == null)
                this.Expense = new ArrayList();
            this.Expense.Add(item);
        }

        public void AddPayMethods(TEMapItem item)
        {
            if (this.PayMethods == null)
                this.PayMethods = new ArrayList();
            this.PayMethods.Add(item);
        }

        /// <summary>
        /// Removes every entry whose Driver1 and Driver2 Ids and Names all equal those of item,
        /// compared as strings, so a separate TEMapItem instance with the same values still
        /// matches. A pair with a null Driver1Item or Driver2Item, whether in the list or in item,
        /// throws. The other Remove*Item methods repeat this logic for their own list.
        /// </summary>
        public void RemoveAccountItem(TEMapItem item)
        {
            // The loop runs from the end, so removing entry i only shifts entries that have
            // already been visited, and i - 1 always stays in range.
            for (int i = this.Accounts.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.Accounts[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    // TEMapItem does not override Equals, so Remove deletes the first occurrence
                    // of this exact reference. Normally that is the entry at index i.
                    this.Accounts.Remove(tm);
                }
            }
        }

        public void RemoveScvItem(TEMapItem item)
        {
            for (int i = this.SvcItems.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.SvcItems[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    this.SvcItems.Remove(tm);
                }
            }
        }

        public void RemoveProjectItem(TEMapItem item)
        {
            for (int i = this.Projects.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.Projects[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    this.Projects.Remove(tm);
                }
            }
        }

        public void RemovePayrollItem(TEMapItem item)
        {
            for (int i = this.PayRollItems.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.PayRollItems[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    this.PayRollItems.Remove(tm);
                }
            }
        }

        public void RemoveMemberItem(TEMapItem item)
        {
            for (int i = this.Member.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.Member[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    this.Member.Remove(tm);
                }
            }
        }

        public void RemoveExpenseTypeItem(TEMapItem item)
        {
            for (int i = this.ExpenseTypes.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.ExpenseTypes[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    this.ExpenseTypes.Remove(tm);
                }
            }
        }

        public void RemovePayMethodItem(TEMapItem item)
        {
            for (int i = this.PayMethods.Count - 1; i >= 0; --i)
            {
                TEMapItem tm = (TEMapItem)this.PayMethods[i];
                if (tm.Driver1Item.Id == item.Driver1Item.Id && tm.Driver1Item.Name == item.Driver1Item.Name && tm.Driver2Item.Id == item.Driver2Item.Id && tm.Driver2Item.Name == item.Driver2Item.Name)
                {
                    this.PayMethods.Remove(tm);
                }
            }
        }

        /// <summary>
        /// Clears Timesheet and Expense in place and leaves the lists allocated. This class has no
        /// Remove*Item method for these two lists, so this is the only way it removes their
        /// entries.
        /// </summary>
        public void RemoveTimeExpense()
        {
            if (this.Timesheet != null)
                this.Timesheet.Clear();
            if (this.Expense != null)
                this.Expense.Clear();
        }

        /// <summary>
        /// Lists that already exist are emptied rather than set to null, so later Get and Remove
        /// calls on them find nothing instead of throwing. Lists that were never created stay null.
        /// UnsetPayrollItem is kept, so GetPayrollDriver2Item can still fall back to it.
        /// </summary>
        public void RemoveAll()
        {
            if (this.Accounts != null)
                this.Accounts.Clear();
            if (this.Projects != null)
                this.Projects.Clear();
            if (this.Member != null)
                this.Member.Clear();
            if (this.SvcItems != null)
                this.SvcItems.Clear();
            if (this.PayRollItems != null)
                this.PayRollItems.Clear();
            if (this.ExpenseTypes != null)
                this.ExpenseTypes.Clear();
            if (this.PayMethods != null)
                this.PayMethods.Clear();
            this.RemoveTimeExpense();
        }

        /// <summary>
        /// Translates a Driver1 Id to its mapped Driver2 item through GetDriver2Item. The other
        /// Get*Driver2Item methods differ only in which list they pass, except the payroll one.
        /// </summary>
        public TEItem GetTimesheetDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.Timesheet, driver1Id);
        }

        public TEItem GetMemberDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.Member, driver1Id);
        }

        public TEItem GetAccountDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.Accounts, driver1Id);
        }

        public TEItem GetProjectDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.Projects, driver1Id);
        }

        /// <summary>
        /// Example: PayRollItems holds the pair P1 → Q1 and UnsetPayrollItem has Id "U". Asking for
        /// P1 returns Q1, and asking for P9 returns the U item. If UnsetPayrollItem were null, the
        /// P9 miss would return null.
        /// </summary>
        public TEItem GetPayrollDriver2Item(string driver1Id)
        {
            TEItem item = this.PayRollItems == null ? null : this.GetDriver2Item(this.PayRollItems, driver1Id);
            if (item == null && !this.IsUnsetPayrollItemEmpty())
            {
                item = this.UnsetPayrollItem;
            }
            return item;
        }

        public TEItem GetSvcItemDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.SvcItems, driver1Id);
        }

        public TEItem GetExpenseTypeDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.ExpenseTypes, driver1Id);
        }

        public TEItem GetExpenseDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.Expense, driver1Id);
        }

        public TEItem GetPayMethodsDriver2Item(string driver1Id)
        {
            return this.GetDriver2Item(this.PayMethods, driver1Id);
        }

        /// <summary>
        /// Scans lList from the front and returns the Driver2 item of the first pair whose Driver1
        /// Id equals driver1Id, using an ordinal, case-sensitive comparison. It returns null on no
        /// match, including when driver1Id is null. A stored pair with a null Id throws. Example:
        /// with pairs A → X then A → Y, asking for "A" returns X. The returned TEItem is the stored
        /// instance, so changing it changes the mapping.
        /// </summary>
        public TEItem GetDriver2Item(ArrayList lList, string driver1Id)
        {
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(driver1Id))
                {
                    return tmi.Driver2Item;
                }
            }
            return null;
        }

        /// <summary>
        /// Reverse translation through GetDriver1Item, matching on the Driver2 side. The other
        /// Get*Driver1Item methods differ only in which list they pass.
        /// </summary>
        public TEItem GetTimesheetDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.Timesheet, driver2Id);
        }

        public TEItem GetMemberDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.Member, driver2Id);
        }

        public TEItem GetAccountDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.Accounts, driver2Id);
        }

        public TEItem GetProjectDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.Projects, driver2Id);
        }

        /// <summary>
        /// Unlike GetPayrollDriver2Item, this direction has no null-list guard and no
        /// UnsetPayrollItem fallback, so a miss returns null.
        /// </summary>
        public TEItem GetPayrollDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.PayRollItems, driver2Id);
        }

        public TEItem GetSvcItemDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.SvcItems, driver2Id);
        }

        public TEItem GetExpenseTypeDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.ExpenseTypes, driver2Id);
        }

        public TEItem GetExpenseDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.Expense, driver2Id);
        }

        public TEItem GetPayMethodsDriver1Item(string driver2Id)
        {
            return this.GetDriver1Item(this.PayMethods, driver2Id);
        }

        /// <summary>
        /// Mirrors GetDriver2Item with the two sides swapped. When several Driver1 items map to the
        /// same Driver2 item, only the earliest one is returned. Example: pairs A → X then B → X
        /// give A when asked for "X".
        /// </summary>
        public TEItem GetDriver1Item(ArrayList lList, string driver2Id)
        {
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(driver2Id))
                {
                    return tmi.Driver1Item;
                }
            }
            return null;
        }

        /// <summary>
        /// Looks only in Accounts and returns just the Name of the first Driver1 side whose Id
        /// matches. A null result means either no match or a stored null Name, and callers cannot
        /// tell the two apart.
        /// </summary>
        public string GetDriver1AcctName(string driver1Id)
        {
            for (int i = 0; i < this.Accounts.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)this.Accounts[i];
                if (tmi.Driver1Item.Id.Equals(driver1Id))
                {
                    return tmi.Driver1Item.Name;
                }
            }
            return null;
        }

        /// <summary>
        /// Same as GetDriver1AcctName, but it matches on and returns the Driver2 side.
        /// </summary>
        public string GetDriver2AcctName(string driver2Id)
        {
            for (int i = 0; i < this.Accounts.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)this.Accounts[i];
                if (tmi.Driver2Item.Id.Equals(driver2Id))
                {
                    return tmi.Driver2Item.Name;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same ordinal Id match as GetDriver2Item but returns a boolean, and a stored
        /// pair with a null Id still throws. The other Contains methods follow this pattern for
        /// their own list and side. Timesheet and Expense have only Driver1 checks; the other
        /// categories have both.
        /// </summary>
        public bool ContainsDriver1Account(string id)
        {
            ArrayList lList = this.Accounts;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1Timesheet(string id)
        {
            ArrayList lList = this.Timesheet;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the Driver2 side of Member, which tells whether any Driver1 member already maps
        /// to this Driver2 Id.
        /// </summary>
        public bool ContainsDriver2Member(string id)
        {
            ArrayList lList = this.Member;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tests the property before copying it to lList, unlike the other Contains methods, but
        /// the result is the same.
        /// </summary>
        public bool ContainsDriver1Member(string id)
        {
            if (this.Member == null)
                return false;
            ArrayList lList = this.Member;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver2Account(string id)
        {
            ArrayList lList = this.Accounts;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1SvcItem(string id)
        {
            ArrayList lList = this.SvcItems;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver2SvcItem(string id)
        {
            ArrayList lList = this.SvcItems;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1Project(string id)
        {
            ArrayList lList = this.Projects;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver2Project(string id)
        {
            ArrayList lList = this.Projects;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1Payroll(string id)
        {
            ArrayList lList = this.PayRollItems;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver2Payroll(string id)
        {
            ArrayList lList = this.PayRollItems;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1ExpenseType(string id)
        {
            ArrayList lList = this.ExpenseTypes;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver2ExpenseType(string id)
        {
            ArrayList lList = this.ExpenseTypes;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1Expense(string id)
        {
            ArrayList lList = this.Expense;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver1PayMethod(string id)
        {
            ArrayList lList = this.PayMethods;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver1Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsDriver2PayMethod(string id)
        {
            ArrayList lList = this.PayMethods;
            if (lList == null)
                return false;
            for (int i = 0; i < lList.Count; ++i)
            {
                TEMapItem tmi = (TEMapItem)lList[i];
                if (tmi.Driver2Item.Id.Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the XML with StreamWriter's default UTF-8 encoding, replacing any existing file.
        /// If serialization fails, SerializeObject returns null and the existing file is left
        /// untouched. The writer is not closed if an exception is thrown.
        /// </summary>
        public void toXML(string fileName)
        {
            string xml = SerializeObject(this);
            if (xml == null)
                return;
            // StreamWriter creates the file or truncates an existing one. A missing directory or a
            // locked file throws out of toXML, because only serialization errors are caught.
            TextWriter xw = new StreamWriter(fileName);
            xw.Write(xml);
            xw.Close();
        }

        /// <summary>
        /// Reads the file line by line and joins the lines with nothing between them, so line
        /// breaks are dropped and a value split over two lines comes back joined. toXML writes
        /// without indentation, so its files lose nothing unless a stored Id or Name contains a
        /// line break. A missing file or unreadable XML throws out of this method and leaves the
        /// reader open.
        /// </summary>
        public static TEMapping fromXML(string fileName)
        {
            TextReader tr = new StreamReader(fileName);
            StringBuilder sb = new StringBuilder();
            string line = null;
            while ((line = tr.ReadLine()) != null)
            {
                sb.Append(line);
            }
            tr.Close();
            // The cast holds because DeserializeObject always uses a serializer built for
            // TEMapping.
            return (TEMapping)DeserializeObject(sb.ToString());
        }

        /// <summary>
        /// A default UTF8Encoding replaces invalid byte sequences instead of throwing. This helper
        /// and StringToUTF8ByteArray move the XML between string and bytes.
        /// </summary>
        private static string UTF8ByteArrayToString(byte[] characters)
        {

            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(characters);
        }

        /// <summary>
        /// GetBytes returns only the encoded characters and never prepends a byte order mark.
        /// </summary>
        private static byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(pXmlString);
        }

        /// <summary>
        /// Uses a TEMapping serializer whatever pObject is, so any other type fails and yields
        /// null. Every exception is printed to the console and swallowed, so toXML learns of a
        /// failure only through the null return.
        /// </summary>
        private static string SerializeObject(object pObject)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                XmlSerializer xs = new XmlSerializer(typeof(TEMapping));
                // The writer encodes as UTF-8, which matches the UTF-8 decoding used when turning
                // the bytes back into a string.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
                xs.Serialize(xmlTextWriter, pObject);
                // BaseStream is the same MemoryStream that was passed in. ToArray copies the
                // stream's whole content regardless of its Position.
                memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
                return UTF8ByteArrayToString(memoryStream.ToArray());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Re-encodes the string as UTF-8 bytes and reads them back with XmlSerializer. Unlike
        /// SerializeObject, there is no catch here, so malformed XML or the wrong root element
        /// throws up to fromXML's caller.
        /// </summary>
        private static object DeserializeObject(string pXmlizedString)
        {
            XmlSerializer xs = new XmlSerializer(typeof(TEMapping));
            MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
            return xs.Deserialize(memoryStream);
        }

    }
}
