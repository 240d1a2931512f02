namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/experiments.aspx, which no part holds: the experiments, one a
    /// row (the id and type its handlers keep, the name, the description and, of the yes/no, list
    /// and text inputs, the one its item handler shows), and save.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_experiments_aspx : global::LorriLia.Setup.Site.Experiments, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_experiments_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/experiments.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptExperiments = new Repeater { ID = "rptExperiments" };
            rptExperiments.ItemTemplate = new CompiledTemplateBuilder(item => Add(item, new HiddenField { ID = "hdnId" }, new HiddenField { ID = "hdnType" },
                new Literal { ID = "litLabel" }, " ", new Label { ID = "lblDescription" }, " ", new CheckBox { ID = "checkBox", Visible = false },
                new DropDownList { ID = "dropDownList", Visible = false }, new TextBox { ID = "textBox", Visible = false }, "<br />\r\n"));
            btnSave = new Button { ID = "btnSave", Text = "Save" };
            Document(this, Form("form1", "\r\n<div class=\"topgap\">\r\n", rptExperiments, btnSave, "\r\n</div>\r\n"));
        }
    }
}
