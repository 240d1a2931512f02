/*
 * Supplies two combo boxes for choosing an entity and one of its attributes when building
 * templates. Both lists come from the same item set for the current TmplType and group. The entity
 * list is rebuilt on every load and whenever the client requests items, and the attribute list is
 * filled on request from the entity text the client sends back. Labels are the raw names split at
 * capital letters, while values keep the raw names.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Template
{
    public partial class TemplateList : System.Web.UI.UserControl
    {
        /// <summary>
        /// Must be set by the host before Load, since every list is queried with it.
        /// </summary>
        public TemplateType TmplType;

        protected void Page_Init(object o, EventArgs e)
        {

        }

        void Page_Load(object sender, EventArgs e)
        {
            LoadParentDropDopwn();
        }

        protected void LoadParentDropDopwn()
        {
            cmbEntity.Items.Clear();
            OCResources ocr = new OCResources();

             TemplateDB templateDB = new TemplateDB();
            LorriLia.BusinessLayer.Template.ObjectItem[] items = templateDB.GetItems(TmplType, SessionSettings.GroupId);

            OCComboBoxItem item = new OCComboBoxItem(ocr["--Select Entity--"]);
            cmbEntity.Items.Add(item);

            foreach (ObjectItem oi in items)
            {
                string name = oi.Name.ToString();
                // Inserts a space before each capital and trims, so "ContactPerson" is shown as
                // "Contact Person" with the value "ContactPerson".
                item = new OCComboBoxItem(Regex.Replace(name, @"[A-Z]", " $0").Trim(), name);
                cmbEntity.Items.Add(item);
            }

             
        }



        protected void LoadChildDropDown(string parentName)
        {
            cmbAttribute.Items.Clear();
            OCResources ocr = new OCResources();

             TemplateDB templateDB = new TemplateDB();
            LorriLia.BusinessLayer.Template.ObjectItem[] items = templateDB.GetItems(TmplType, SessionSettings.GroupId);

            OCComboBoxItem item;

            foreach (ObjectItem oi in items)
            {
                if (oi.Name.ToString() == parentName)
                {
                    // Values is a comma-separated list; every item with a matching name adds its
                    // entries, and no match leaves the list empty.
                    string[] str = oi.Values.ToString().Split(',');
                    foreach (string s in str)
                    {
                        item = new OCComboBoxItem(Regex.Replace(s, @"[A-Z]", " $0").Trim(), s);
                        cmbAttribute.Items.Add(item);
                    }
                }
            }
        }

        protected void cmbEntity_ItemsRequested(object o, Telerik.Web.UI.RadComboBoxItemsRequestedEventArgs e)
        {
            LoadParentDropDopwn();
        }

        protected void cmbAttribute_ItemsRequested(object o, RadComboBoxItemsRequestedEventArgs e)
        {
            // Removing spaces reverses the label split, turning "Contact Person" back into
            // "ContactPerson" before matching.
            LoadChildDropDown(e.Text.Replace(" ", ""));
        }

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
}
}
