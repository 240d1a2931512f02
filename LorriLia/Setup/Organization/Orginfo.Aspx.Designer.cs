namespace LorriLia.Setup.Organization {
	
	
	/// <summary>
	///OrgInfo class.
	///</summary>
	public partial class OrgInfo {
		protected global::System.Web.UI.WebControls.Image imgOrg;
		
		protected global::System.Web.UI.WebControls.Localize loc1;
		
		protected global::System.Web.UI.WebControls.Localize loc2;
		
		protected global::System.Web.UI.WebControls.Image img2;
		
		protected global::System.Web.UI.WebControls.HyperLink hypCreateOrganization;
		
		protected global::System.Web.UI.WebControls.Image img3;
		
		protected global::System.Web.UI.WebControls.HyperLink hypRemoveOrganization;
		
		protected global::System.Web.UI.WebControls.Image img4;
		
		protected global::System.Web.UI.WebControls.HyperLink hypRenameOrganization;
		
		protected global::System.Web.UI.WebControls.Image img5;
		
		protected global::System.Web.UI.WebControls.HyperLink hypChangeTimezone;
		
		protected global::System.Web.UI.WebControls.Image img6;
		
		protected global::System.Web.UI.WebControls.HyperLink hypManageDepartments;
		
		protected global::System.Web.UI.WebControls.Image imgOrg1;
		
		protected global::System.Web.UI.WebControls.Localize Localize2;
		
		protected global::System.Web.UI.WebControls.Localize Localize1;
		
		protected global::System.Web.UI.WebControls.Image Image1;
		
		protected global::System.Web.UI.WebControls.HyperLink hypManageDept;
		
		protected global::System.Web.UI.WebControls.Image imgOrg2;
		
		protected global::System.Web.UI.WebControls.Localize Localize3;
		
		protected global::System.Web.UI.WebControls.Localize Localize4;
		
		protected global::System.Web.UI.WebControls.Image Image3;
		
		protected global::System.Web.UI.WebControls.HyperLink hypExtranet;
	}
}
