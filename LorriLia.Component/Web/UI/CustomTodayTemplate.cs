/*
 * Template that, each time it is instantiated, adds one new Literal holding the constructor's text
 * to the owning control; the text is fixed at construction, so every instance shows the same text.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Component.Web.UI
{
    internal sealed class CustomTodayTemplate : ITemplate
    {
        private Literal litFooter;
        private string litText = string.Empty;
        #region Constructor

        public CustomTodayTemplate(string literalText)
        {
            this.litText = literalText;
        }

        #endregion
        #region ITemplate Members

        void ITemplate.InstantiateIn(Control owner)
        {
            // A fresh Literal is created on every call, so the field refers only to the one made
            // most recently.
            this.litFooter = new Literal();
            this.litFooter.Text = this.litText;
            owner.Controls.Add(this.litFooter);
        }

        #endregion
    }
}
