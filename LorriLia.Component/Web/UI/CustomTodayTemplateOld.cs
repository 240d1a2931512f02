/*
 * Supplies an ASP.NET template that, each time it is instantiated, adds one new Literal holding
 * the constructor's text to the owner's controls.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    /// <summary>
    ///  Summary description for CustomTodayTemplate
    /// </summary>
    internal sealed class CustomTodayTemplateOld : ITemplate
    {
        private Literal litFooter;
        private string litText = string.Empty;

        public CustomTodayTemplateOld(string literalText)
        {
            this.litText = literalText;
        }

        /// <summary>
        /// Implemented explicitly, so only an ITemplate reference can call it; litFooter keeps only
        /// the latest Literal.
        /// </summary>
        void ITemplate.InstantiateIn(System.Web.UI.Control owner)
        {
            this.litFooter = new Literal();
            this.litFooter.Text = this.litText;
            owner.Controls.Add(this.litFooter);
        }
    }
}
