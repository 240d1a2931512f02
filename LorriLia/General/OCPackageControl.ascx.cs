/*
 * Fills two Telerik combo boxes from AccountingInfo: one of accounting packages and one of the
 * editions offered for the chosen package. The host sets AccountingInfo, CurrentPackage,
 * CurrentEdition and the flags, then calls LoadPackageCombo. That call fills and selects the
 * package list and then fills the edition list from the selected package. A package change reloads
 * the edition list, and SelectedPackage and SelectedEdition read the choices back as integers.
 */
#region

using System;
using System.Collections.Generic;
using System.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using ScriptManager = LorriLia.Component.Web.UI.OCScriptManager;

#endregion

namespace LorriLia.General
{
    public class OCPackageControl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Source of packages and their edition lists; it must be set before LoadPackageCombo or a
        /// package change runs.
        /// </summary>
        public AccountingInfo AccountingInfo;
        public bool ShowHeading = true;
        /// <summary>
        /// When false, the package list is narrowed to CurrentPackage and the premium suite.
        /// </summary>
        public bool LoadAllPackages = false;
        /// <summary>
        /// Copied to both combos' AutoPostBack, so when true a package change posts back and
        /// reloads editions.
        /// </summary>
        public bool IsPostBackRequired = true ;
        public int CurrentEdition;
        public int CurrentPackage;
        /// <summary>
        /// Package id always offered next to the current package when LoadAllPackages is false.
        /// </summary>
        private const int PremiumSuiteId = 9;

        protected OCCombobox cmbPackage;
        protected OCCombobox cmbEdition;

        private void OCPackageControl_Init(object sender, EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {

        }

        public void LoadPackageCombo()
        {
            // Done before filling so that both combos share the same postback behaviour.
            cmbEdition.AutoPostBack = cmbPackage.AutoPostBack = IsPostBackRequired;
            {
                // Cleared first so repeated calls do not stack duplicate items.
                cmbPackage.Items.Clear();
                foreach (AccountingPackageInfo packageInfo in AccountingInfo.AccountingPackages)
                {
                    if (LoadAllPackages)
                        cmbPackage.Items.Add(new Telerik.Web.UI.RadComboBoxItem(packageInfo.Name, packageInfo.Id.ToString()));
                    else
                    {
                        if (packageInfo.Id == CurrentPackage || packageInfo.Id == PremiumSuiteId)
                        {
                            // Keeps each id once even if AccountingPackages repeats it.
                            if (cmbPackage.FindItemByValue(packageInfo.Id.ToString()) == null)
                                cmbPackage.Items.Add(new Telerik.Web.UI.RadComboBoxItem(packageInfo.Name, packageInfo.Id.ToString()));
                        }

                    }

                }
                // CurrentPackage must be among the added items; FindItemByValue returns no item
                // otherwise.
                cmbPackage.FindItemByValue(CurrentPackage.ToString()).Selected = true;
            }
            // Editions depend on the package selection just made, so this must run after it.
            LoadEditionComboBox();
        }

        /// <summary>
        /// Rebuilds the edition combo for the selected package, offering editions that depend on
        /// CurrentEdition.
        /// </summary>
        private void LoadEditionComboBox()
        {
            List<AccountingEditionInfo> editionInfos = new List<AccountingEditionInfo>();    // List of editions of the selected package
            List<AccountingEditionInfo> editions = new List<AccountingEditionInfo>();          // List of available editions to show in the combo

            foreach (AccountingPackageInfo packageInfo in AccountingInfo.AccountingPackages)
            {
                // Requires a package to be selected; only the first matching package is used,
                // because of the break below.
                if (packageInfo.Id == Convert.ToInt32(cmbPackage.SelectedValue))
                {
                    editionInfos = packageInfo.EditionList;
                    // Fixes which editions are offered and in what order. For example,
                    // CurrentEdition 4 offers editions 4 then 3, and 0 offers 0, 4, 3. Editions 1,
                    // 2 and 3 offer only themselves, and any other value offers nothing.
                    switch (CurrentEdition)
                    {
                        case 0:
                            editions.Add(GetAccountinInfoForEdition(0, editionInfos));
                            editions.Add(GetAccountinInfoForEdition(4, editionInfos));
                            editions.Add(GetAccountinInfoForEdition(3, editionInfos));
                            break;
                        case 1:
                            editions.Add(GetAccountinInfoForEdition(1, editionInfos));
                            break;
                        case 2:
                            editions.Add(GetAccountinInfoForEdition(2, editionInfos));
                            break;
                        case 3:
                            editions.Add(GetAccountinInfoForEdition(3, editionInfos));
                            break;
                        case 4:
                            editions.Add(GetAccountinInfoForEdition(4, editionInfos));
                            editions.Add(GetAccountinInfoForEdition(3, editionInfos));
                            break;

                    }
                    // Drops editions the package does not have, since List.Find returns null for
                    // them.
                    editions.RemoveAll(delegate(AccountingEditionInfo info) { return info == null; });
                    break;
                }
            }
            // With nothing to offer, the edition combo keeps its previous items.
            if (editions.Count > 0)
            {
                string selectedValue = "";
                // The selection is saved before DataBind, because binding replaces the items and
                // would lose it.
                if (IsPostBack)
                    selectedValue = cmbEdition.SelectedValue ;
                cmbEdition.DataSource = editions;
                cmbEdition.DataValueField = "EditionId";
                cmbEdition.DataTextField = "EditionName";
                cmbEdition.DataBind();
                if (!IsPostBack)   // First time Filling the combo
                    cmbEdition.FindItemByValue(CurrentEdition.ToString()).Selected = true;
                else   // If already filled during postback ,show old (selected) value
                    cmbEdition.SelectedValue = selectedValue;
            }
        }

        /// <summary>
        /// Returns the entry whose EditionId equals edition, or null when the list has none.
        /// </summary>
        AccountingEditionInfo GetAccountinInfoForEdition(int edition, List<AccountingEditionInfo> editionList)
        {
            return editionList.Find(delegate(AccountingEditionInfo editionInfo)
            {
                return editionInfo.EditionId == edition;
            });


        }
        #region Properties

        public int SelectedPackage
        {
            get
            {
                return Convert.ToInt32(cmbPackage.SelectedValue);
                
            }
        }

        public int SelectedEdition
        {
            get
            {
                return Convert.ToInt32(cmbEdition.SelectedValue);
            }
            set
            {
                // Selects by value, so only an edition already in the combo can be chosen.
                cmbEdition.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// Write-only; it turns both combos on or off together.
        /// </summary>
        public bool Enabled
        {
            set
            {
                cmbEdition.Enabled = value;
                cmbPackage.Enabled = value;
            }
        }

        #endregion

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so its Init handler is attached before base.OnInit
            // raises Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.OCPackageControl_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.cmbPackage.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.cmbPackage_SelectedIndexChanged);

        }

        #endregion

        /// <summary>
        /// Refills editions for the newly chosen package; on postback it tries to keep the edition
        /// that was selected before.
        /// </summary>
        protected void cmbPackage_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            int selectedPackage = Convert.ToInt32(cmbPackage.SelectedValue);
            LoadEditionComboBox();
        }

        protected void cmbEdition_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
        }
    }
}
