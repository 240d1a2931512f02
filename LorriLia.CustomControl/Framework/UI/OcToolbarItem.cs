/*
 * Builds a toolbar entry as a panel holding a hyperlink that wraps an icon image and a text label.
 * Each property reads or writes a child control, or one of the stored CSS class strings, after
 * calling EnsureChildControls, so the children exist before they are used. Some setters copy one
 * value into another: Text fills an empty alternate text and tooltip, HoverCssClass fills an empty
 * selected class, and IsSelected applies the selected class. The order in which properties are set
 * therefore changes the result. Rendering writes this control's own attributes and then only the
 * panel.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace LorriLia.CustomControl.Framework.UI
{
	#region Public Class "OcToolbarItem"

	/// <summary>
	/// Represents the class object of the "OcToolbarItem" control.
	/// </summary>
	/// <remarks>Via this control class you will be able to create your item to the toolbar control. Use this control class with the class "OcToolbar" and "OcTabItem" for composing your layout for an application.</remarks>
	/// <example>This sample code will cause the control to display at a local "Host Admin" page:
    ///     <code>
    ///         &lt;%@ Register TagPrefix="cc" Namespace="LorriLia.CustomControl.Framework.UI" Assembly="LorriLia.CustomControl" %&gt;
    ///         &lt;asp:Content ID="c1" runat="server" ContentPlaceHolderID="A1"&gt;
    ///             &lt;cc:OcToolbar ID="OcToolbar1" runat="server"&gt;
    ///                 &lt;cc:OcToolbarItem ID="ot1" runat="server" Text="Item_1" /&gt;
    ///             &lt;/cc:OcToolbar&gt;
    ///         &lt;/asp:Content&gt;
    ///     </code>
	///     <code>
	///         Result:
	///             Toolbar:
	///                 Item_1
	///     </code>
	/// </example>
	[ParseChildren(false)]
	[DataBindingHandler("System.Web.UI.Design.TextDataBindingHandler, System.Design")]
	[Designer("System.Web.UI.Design.WebControls.PreviewControlDesigner, System.Design")]
	[DefaultProperty("Text")]
	[ToolboxData("<{0}:OcToolbarItem runat=\"server\" />")]
	[Themeable(true)]
	public class OcToolbarItem : CompositeControl
	{

		#region PRIVATE METHODS

		//Attribute
		private Image m_IconImage;
		/// <summary>
		/// The label, image, panel and hyperlink are all created in CreateChildControls and are
		/// null until that runs.
		/// </summary>
		private Label m_InnerText;
		private Panel m_PanelToolbarItem;
		private HyperLink m_HyperLink;
		private bool m_IsSelected;
		/// <summary>
		/// Empty string means unset; HoverCssClass checks for it when deciding whether to copy its
		/// value.
		/// </summary>
		private string m_HoverCssClass = string.Empty;
		private string m_SelectedCssClass = string.Empty;

		//Constructor
		public OcToolbarItem()
		{ }

		//Method
		protected override void CreateChildControls()
		{
			// Clearing first means a second call rebuilds the children instead of adding
			// duplicates beside the old ones.
			this.Controls.Clear();

			m_InnerText = new Label();
			m_InnerText.ID = "it";

			m_IconImage = new Image();
			m_IconImage.ID = "img";
			m_IconImage.AlternateText = string.Empty;

			m_HyperLink = new HyperLink();
			m_HyperLink.ID = "hy";
			m_HyperLink.ToolTip = string.Empty;
			// Removes the link underline under the image and text.
			m_HyperLink.Style.Add("text-decoration", "none");

			m_HyperLink.Controls.Add(m_IconImage);
			m_HyperLink.Controls.Add(m_InnerText);
			
			m_PanelToolbarItem = new Panel();
			m_PanelToolbarItem.Controls.Add(m_HyperLink);
		
			this.Controls.Add(m_PanelToolbarItem);

			// With view state off, the property values held by the children are not kept across
			// postbacks and must be set again on each request, for example from markup.
			this.EnableViewState = false;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			// Attributes added to the writer are applied to the next tag it writes, which is the
			// panel's, so this control's CssClass and style land on the panel instead of on a
			// wrapping tag of its own.
			AddAttributesToRender(writer);
			m_PanelToolbarItem.RenderControl(writer);
		}

		#endregion

		#region Event & Delegate

		private static readonly object EventClick = new object();
		private static readonly object EventCommand = new object();

		#endregion

		#region PROPERTIES

		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty)
		]
		public virtual string HoverCssClass
		{
			get
			{
				this.EnsureChildControls();
			    return m_HoverCssClass;
			}

			set
			{
				this.EnsureChildControls();
				m_HoverCssClass = value;
				// Copies only while no selected class is set. If HoverCssClass is set to "hov"
				// first, SelectedCssClass becomes "hov"; setting SelectedCssClass before or after
				// that keeps its own value.
				if (m_SelectedCssClass == string.Empty) m_SelectedCssClass = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty)
		]
		public virtual string SelectedCssClass
		{
			get
			{
				this.EnsureChildControls();
				return m_SelectedCssClass;
			}

			set
			{
				this.EnsureChildControls();
				m_SelectedCssClass = value;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty)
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

				// Fills the alternate text only once. Setting Text to "A" and then "B" leaves the
				// alternate text and tooltip at "A", and a non-empty AlternateText set earlier is
				// kept.
				if (m_IconImage.AlternateText == string.Empty)
				{
					 m_IconImage.AlternateText = m_HyperLink.ToolTip = m_InnerText.Text;
				}
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(true),
		PersistenceMode(PersistenceMode.InnerDefaultProperty)
		]
		public virtual bool TextVisible
		{
			get
			{
				this.EnsureChildControls();
				return m_InnerText.Visible;
			}

			set
			{
				this.EnsureChildControls();
				m_InnerText.Visible = value;
			}
		}				

		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(false),
		PersistenceMode(PersistenceMode.InnerDefaultProperty)
		]
		public virtual bool IsSelected
		{
			get
			{
				this.EnsureChildControls();
				return m_IsSelected;
			}

			set
			{
				this.EnsureChildControls();
				m_IsSelected = value;
				// Reads SelectedCssClass at the moment of the call, so that class must be set
				// first. Setting false leaves CssClass as it was.
				if (m_IsSelected) this.CssClass = SelectedCssClass;
			}
		}

		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(""),
		Editor("System.Web.UI.Design.ImageUrlEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
		UrlProperty
		]
		public virtual string ImageUrl
		{
			get
			{
				this.EnsureChildControls();
				return m_IconImage.ImageUrl;
			}

			set
			{
				this.EnsureChildControls();
				m_IconImage.ImageUrl = value;
			}
		}		
		
		[
		Bindable(true),
		Category("Appearance"),
		DefaultValue(""),
		Localizable(true)
		]
		public virtual string AlternateText
		{
			get
			{
				this.EnsureChildControls();
				return m_IconImage.AlternateText;
			}

			set
			{
				this.EnsureChildControls();
				// Also updates the link tooltip, and because the alternate text is now non-empty,
				// later Text changes no longer overwrite it.
				m_IconImage.AlternateText = m_HyperLink.ToolTip = value;
			}
		}
				
		[
		DefaultValue(ImageAlign.NotSet),
		Category("Layout")
		]
		public virtual ImageAlign ImageAlign
		{
			get
			{
				this.EnsureChildControls();
				return m_IconImage.ImageAlign;				
			}

			set
			{
				this.EnsureChildControls();				
				m_IconImage.ImageAlign = value;	
			}
		}
				
		[
		DefaultValue(""),
		UrlProperty(),
		Editor("System.Web.UI.Design.UrlEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
		Bindable(true),
        Category("Navigation")
		]
		public string NavigateUrl
		{
			get
			{
				this.EnsureChildControls();
				return m_HyperLink.NavigateUrl;
			}

			set
			{
				this.EnsureChildControls();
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
				this.EnsureChildControls();
				return m_HyperLink.Target;
			}
			set
			{
				this.EnsureChildControls();
				m_HyperLink.Target = value;
			}
		}

		#endregion
	}
	#endregion
}
