/*
 * Extends OcButton with hover and selected CSS class names kept in plain fields, and renders the
 * same div-wrapped link as the base class. The fields are not saved in view state, so they return
 * to empty on each request unless set again, for example from markup.
 */
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web;

namespace LorriLia.CustomControl.Framework.UI
{
	[ParseChildren(false)]
	[DataBindingHandler("System.Web.UI.Design.TextDataBindingHandler, System.Design")]
	[Designer("System.Web.UI.Design.WebControls.PreviewControlDesigner, System.Design")]
	[DefaultEvent("Click")]
	[DefaultProperty("Text")]
	[ToolboxData("<{0}:OcButtonbarItem runat=\"server\" />")]
	[Themeable(true)]
	public class OcButtonbarItem : OcButton
	{
		#region VARIABLE DECLARATION

		private string m_HoverCssClass = string.Empty;
		private string m_SelectedCssClass = string.Empty;

		private static readonly object EventClick = new object();
		private static readonly object EventCommand = new object();

		#endregion

		#region PROPERTIES

		[
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty),
		Bindable(true),
		Category("Appearance")
		]
		public virtual string HoverCssClass
		{
			get 
			{
				EnsureChildControls();
				return m_HoverCssClass;
			}
			set
			{
				EnsureChildControls();
				m_HoverCssClass = value;
                // The selected class falls back to the hover class: HoverCssClass = "hov" with
                // SelectedCssClass still empty gives "hov" for both, while a SelectedCssClass of
                // "sel" set first stays "sel".
                if (m_SelectedCssClass == string.Empty) m_SelectedCssClass = value;
			}
		}

		//-----------------------------------------------------------------
		[
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty),
		Bindable(true),
		Category("Appearance")
		]
		public virtual string SelectedCssClass
		{
			get
			{
				EnsureChildControls();
				return m_SelectedCssClass;
			}
			set
			{
				EnsureChildControls();
				m_SelectedCssClass = value;
			}
		}

		#endregion

		#region CONSTRUCTORS

		public OcButtonbarItem()
		{
		}

		#endregion

		#region RENDER

		protected override void Render(HtmlTextWriter writer)
		{
			// Same as OcButton.Render: this control's attributes go onto the inherited panel's
			// div.
			AddAttributesToRender(writer);
			m_PanelLinkButton.RenderControl(writer);
		}

		#endregion
	}
}
