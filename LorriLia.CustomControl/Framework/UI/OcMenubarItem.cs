/*
 * Renders a text-only menu link: a div panel holds a HyperLink, drawn without underline, whose
 * content is a label. Text, NavigateUrl and Target write through to those children after
 * EnsureChildControls. On render the div takes this control's id, class and style, plus mouse
 * handlers that swap its class between HoverCssClass and CssClass.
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
	[DefaultProperty("Text")]
	[ToolboxData("<{0}:OcMenubarItem runat=\"server\" />")]
	[Themeable(true)]
	public class OcMenubarItem : CompositeControl
	{
		#region VARIABLE DECLARATION

		/// <summary>
		/// Plain public field, not kept in view state; if left empty, hovering clears the div's
		/// class.
		/// </summary>
		public string HoverCssClass = string.Empty;
		
		private static readonly object EventClick = new object();
		private static readonly object EventCommand = new object();

		private Label m_InnerText;
		private Panel m_PanelToolbarItem;
		private HyperLink m_HyperLink;

		#endregion

		#region PROPERTIES

		[
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty),
		Bindable(true),
		Category("Appearance")
		]
		public virtual string Text
		{
			get
			{
				this.EnsureChildControls();
				return m_InnerText.Text;
			}
			set
			{
				this.EnsureChildControls();
				m_InnerText.Text = value;
			}
	  }

		//-----------------------------------------------------------------
		[
		DefaultValue(""),
		Category("Navigation"),
		Editor("System.Web.UI.Design.UrlEditor, System.Design", typeof(UITypeEditor)),
		UrlProperty,
		Bindable(true)
		]
		public string NavigateUrl
		{
			get
			{
				EnsureChildControls();
				return m_HyperLink.NavigateUrl;
			}
			set
			{
				EnsureChildControls();
				m_HyperLink.NavigateUrl = value;
			}
		}

		[
		DefaultValue(""),
		Category("Navigation"),
		TypeConverter(typeof(TargetConverter))
		]
		public string Target
		{
			get
			{
				EnsureChildControls();
				return m_HyperLink.Target;
			}
			set
			{
				EnsureChildControls();
				m_HyperLink.Target = value;
			}
		}

		#endregion

		#region CONSTRUCTORS

		public OcMenubarItem()
		{
		}

		#endregion
		
		#region CHILD MANAGEMENT

		protected override void CreateChildControls()
		{
			Controls.Clear();
			
			m_InnerText = new Label();
			m_InnerText.ID = "InnerText";
			m_HyperLink = new HyperLink();
			m_HyperLink.ID = "HyperLink";
			// Set as an inline style on the anchor itself, apart from the class switching on the
			// div.
			m_HyperLink.Style.Add("text-decoration", "none");
			
			m_HyperLink.Controls.Add(m_InnerText);

			m_PanelToolbarItem = new Panel();
			m_PanelToolbarItem.Controls.Add(m_HyperLink);

			Controls.Add(m_PanelToolbarItem);
			EnableViewState = false;
		}
		
		#endregion

		#region RENDER		
		
		protected override void Render(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);

			// With CssClass "item" and HoverCssClass "item-hover", the div renders class="item",
			// switches to "item-hover" on mouse over and back to "item" on mouse out. Both values
			// are read here, so changes made before Render take effect.
			m_PanelToolbarItem.Attributes.Add("onmouseover","javascript:this.className='" + HoverCssClass + "';");
			m_PanelToolbarItem.Attributes.Add("onmouseout","javascript:this.className='" + CssClass + "';");

			m_PanelToolbarItem.RenderControl(writer);
		}

		#endregion
	}
}
