namespace LorriLia.Desktop.AddressBook {
    public partial class Sync {
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Image imgImport;
        protected System.Web.UI.WebControls.Literal loc1;
        protected System.Web.UI.WebControls.Literal loc2;
        protected System.Web.UI.WebControls.Image img2;
        protected System.Web.UI.WebControls.HyperLink hypImportCsv;
        protected System.Web.UI.WebControls.Image img3;
        protected System.Web.UI.WebControls.HyperLink hypImportVCard;
        protected System.Web.UI.WebControls.Image img4;
        protected System.Web.UI.WebControls.HyperLink hypImportLDAP;
    }
}
