using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// Defines header template.
    /// </summary>
    public class HeaderTemplate : ITemplate
    {
        private readonly int ParentId;
        private readonly string ParentName;
        private readonly string name = string.Empty;
        private readonly int attrId;
        private readonly string textName;
        private String literalId;
        #region Declarations
        protected OCResources ocr;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderTemplate"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="labelHeading">The label heading.</param>
        /// <param name="attributeId">The attribute id.</param>
        /// <param name="parentId">The parent id.</param>
        /// <param name="parentName">Name of the parent.</param>
        public HeaderTemplate(string text, string labelHeading, int attributeId, int parentId, string parentName)
        {
            textName = text;
            name = labelHeading;
            attrId = attributeId;
            ParentId = parentId;
            ParentName = parentName;
        }

        /// <summary>
        /// When implemented by a class, defines the <see cref="T:System.Web.UI.Control"></see> object that child controls and templates belong to. These child controls are in turn defined within an inline template.
        /// </summary>
        /// <param name="container">The <see cref="T:System.Web.UI.Control"></see> object to contain the instances of controls from the inline template.</param>
        public void InstantiateIn(System.Web.UI.Control container)
        {
            // A new link is built on every call, so each container gets its own control instance.
            HyperLink link4 = new HyperLink();
            link4.Text = textName;
            ocr = new OCResources();
            // The five values become quoted script arguments in the order heading, attribute id,
            // parent id, parent name, literal id; a null value formats as empty text.
            string OnClientClickEvent = string.Format("openWidgetsWindow('{0}','{1}','{2}','{3}','{4}')", name, attrId, ParentId, ParentName, literalId);
            link4.Attributes.Add("onClick", OnClientClickEvent);
            // The link has no NavigateUrl, so it renders without an href, and browsers would
            // otherwise not show a hand cursor over it.
            link4.Style.Add("cursor", "pointer");
            container.Controls.Add(link4);
        }
    }
}
