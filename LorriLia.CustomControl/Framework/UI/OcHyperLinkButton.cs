/*
 * Renders a navigation link made of child controls: a div panel holds a HyperLink whose content is
 * an image followed by a text label. It handles no postback. Every property calls
 * EnsureChildControls and then reads or writes one child, so the children are built on first
 * access and hold the only copy of each value.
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
	[ToolboxData("<{0}:OcHyperLinkButton runat=\"server\" />")]
	[Themeable(true)]
	public class OcHyperLinkButton : CompositeControl
	{
		#region VARIABLE DECLARATION

		private static readonly object EventClick = new object();
		private static readonly object EventCommand = new object();

		private Image m_BackImage;
		private Label m_InnerText;
		private Panel m_PanelHyperLink;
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
				// Unlike OcButton, setting the text leaves the image's alternate text untouched.
				m_InnerText.Text = value;
			}
	  }

		//-----------------------------------------------------------------
		[
		DefaultValue(""),
		Category("Appearance"),
		UrlProperty,
		Editor("System.Web.UI.Design.ImageUrlEditor, System.Design", typeof(UITypeEditor)),
		Bindable(true)
		] 
		public virtual string ImageUrl 
		{
			get
			{
				this.EnsureChildControls();
				return m_BackImage.ImageUrl;
			}
			set
			{
				this.EnsureChildControls();
				m_BackImage.ImageUrl = value;
			}
		}

		//-----------------------------------------------------------------
		[
		Bindable(true),
		DefaultValue(""),
		Localizable(true),
		Category("Appearance")
		] 
		public virtual string AlternateText 
		{
			get
			{
				this.EnsureChildControls();
				return m_BackImage.AlternateText;
			}
			set
			{
				this.EnsureChildControls();
				m_BackImage.AlternateText = value;
			}
		}

		//-----------------------------------------------------------------
		[
		Category("Layout"),
		DefaultValue(ImageAlign.NotSet)
		]
		public virtual ImageAlign ImageAlign
		{
			get
			{
				this.EnsureChildControls();
				return m_BackImage.ImageAlign;
			}
			set
			{
				this.EnsureChildControls();
				m_BackImage.ImageAlign = value;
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
			// The browser goes to this URL directly when the link is clicked; the server sees a
			// new request, not a postback to this control.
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

		/// <summary>
		/// TargetConverter offers standard frame names such as _blank in the designer; any string
		/// is accepted when set in code.
		/// </summary>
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

		public OcHyperLinkButton()
		{
		}

		#endregion
		
		#region CHILD MANAGEMENT

		protected override void CreateChildControls()
		{
			Controls.Clear();
			
			m_InnerText = new Label();
			m_InnerText.ID = "it";
			m_BackImage = new Image();
			m_BackImage.ID = "bi";
			
			m_HyperLink = new HyperLink();
			m_HyperLink.ID = "hy";
			
			// The HyperLink's own Text and ImageUrl stay unset, so it renders these children as
			// its content, image first.
			m_HyperLink.Controls.Add(m_BackImage);
			m_HyperLink.Controls.Add(m_InnerText);

			m_PanelHyperLink = new Panel();
			m_PanelHyperLink.Controls.Add(m_HyperLink);

			Controls.Add(m_PanelHyperLink);
			// View state is off for this control and its children, so values set in code last only
			// for the current request.
			EnableViewState = false;
		}
		
		#endregion

		#region RENDER		
		
		protected override void Render(HtmlTextWriter writer)
		{
			// Attributes queued on the writer apply to the next opened tag, so this control's id,
			// class and style land on the panel's div.
			AddAttributesToRender(writer);
			m_PanelHyperLink.RenderControl(writer);
		}

		#endregion
	}
}
