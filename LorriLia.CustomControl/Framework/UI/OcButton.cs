/*
 * Renders a clickable link button made of child controls: a div panel holds a LinkButton whose
 * content is an image followed by a text label. Every property calls EnsureChildControls and then
 * reads or writes one child, so the children are built on first access and hold the only copy of
 * each value. Click and Command handlers are attached both to the inner LinkButton and to this
 * control's Events list. RaisePostBackEvent validates, then raises Click, then Command, which also
 * bubbles to parent controls.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web;

namespace LorriLia.CustomControl.Framework.UI
{
	/// <summary>
	/// As a CompositeControl this is a naming container, so the child IDs set in
	/// CreateChildControls are prefixed with this control's ID in client IDs and postback names.
	/// </summary>
	[ParseChildren(false)]
	[DataBindingHandler("System.Web.UI.Design.TextDataBindingHandler, System.Design")]
	[Designer("System.Web.UI.Design.WebControls.PreviewControlDesigner, System.Design")]
	[DefaultEvent("Click")]
	[DefaultProperty("Text")]
	[ToolboxData("<{0}:OcButton runat=\"server\" />")]
	[Themeable(true)]
	public class OcButton : CompositeControl, IPostBackEventHandler
	{
		#region VARIABLE DECLARATION

		private LinkButton m_MainButton;
		private Image m_BackImage;
		private Label m_InnerText;
		/// <summary>
		/// Protected so derived controls such as OcButtonbarItem can render the same outer panel.
		/// </summary>
		protected Panel m_PanelLinkButton;

		private static readonly object EventClick = new object();
		private static readonly object EventCommand = new object();

		#endregion

		#region PROPERTIES

		[
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty),
		Bindable(true),
		Category("Appearance"),
		Localizable(true)
		]
		public virtual string Text
		{
			get
			{
				// Required in every accessor: the child fields stay null until CreateChildControls
				// runs.
				this.EnsureChildControls();
				return m_InnerText.Text;
			}
			set
			{
				this.EnsureChildControls();
				m_InnerText.Text = value;
				// Alt text copies the text only while it is still empty: with no AlternateText
				// set, Text = "Save" gives alt "Save", and a later Text = "Close" leaves it at
				// "Save".
				if(m_BackImage.AlternateText == string.Empty) { m_BackImage.AlternateText = m_InnerText.Text; }
			}
	  }

		//-----------------------------------------------------------------
		[
		DefaultValue(""),
		Category("Behavior"),
		Themeable(false)
		]
		public string CommandName
		{
			get
			{
				this.EnsureChildControls();
				return m_MainButton.CommandName;
			}
			set
			{
				this.EnsureChildControls();
				m_MainButton.CommandName = value;
			}
		}

		//-----------------------------------------------------------------
		[
		DefaultValue(""),
		Category("Behavior"),
		Bindable(true),
		Themeable(false)
		]
		public string CommandArgument
		{
			get
			{
				this.EnsureChildControls();
				return m_MainButton.CommandArgument;
			}
			set
			{
				this.EnsureChildControls();
				m_MainButton.CommandArgument = value;
			}
		}
		
		//-----------------------------------------------------------------
		[
				DefaultValue(""),
				Category("Appearance"),
				UrlProperty,
				Editor("System.Web.UI.Design.ImageUrlEditor, System.Design", typeof(UITypeEditor)),
				Bindable(true),
				Localizable(false)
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
		DefaultValue(""),
		Themeable(false),
		Category("Behavior")
		]
		public virtual string OnClientClick
		{
			get
			{
				this.EnsureChildControls();
				return m_MainButton.OnClientClick;
			}
			set
			{
				this.EnsureChildControls();
				m_MainButton.OnClientClick = value;
			}
		}

		[
		Category("Action"),
		]
		public virtual event EventHandler Click
		{
			// The handler goes to two places: the inner LinkButton, which raises it with itself as
			// sender when its link posts back, and this control's Events list, which OnClick reads
			// when RaisePostBackEvent runs.
			add
			{
				this.EnsureChildControls();
				m_MainButton.Click += value;
				Events.AddHandler(EventClick, value);
			}
			remove
			{
				this.EnsureChildControls();
				m_MainButton.Click -= value;
				Events.RemoveHandler(EventClick, value);
			}
		}

		//-----------------------------------------------------------------

		[
		Category("Behavior"),
		DefaultValue(true),
		Themeable(false)
		]
		public virtual bool CausesValidation
		{
			get
			{
				this.EnsureChildControls();
				return m_MainButton.CausesValidation;
			}
			set
			{
				this.EnsureChildControls();
				m_MainButton.CausesValidation = value;
			}
		}

		//-----------------------------------------------------------------
		[
		Editor("System.Web.UI.Design.UrlEditor, System.Design", typeof(UITypeEditor)),
		Category("Behavior"),
		Themeable(false),
		UrlProperty("*.aspx"),
		DefaultValue("")
		]
		public virtual string PostBackUrl
		{
			get
			{
				this.EnsureChildControls();
				return m_MainButton.PostBackUrl;
			}
			set
			{
				this.EnsureChildControls();
				m_MainButton.PostBackUrl = value;
			}
		}

		//-----------------------------------------------------------------

		[
		DefaultValue(""),
		Category("Behavior"),
		Themeable(false)
		]
		public virtual string ValidationGroup
		{
			get
			{
				this.EnsureChildControls();
				return m_MainButton.ValidationGroup;
			}
			set
			{
				this.EnsureChildControls();
				m_MainButton.ValidationGroup = value;
			}
		}

		[
		Category("Action")
		]
		public virtual event CommandEventHandler Command
		{
			add
			{
				this.EnsureChildControls();
				m_MainButton.Command += value;
				Events.AddHandler(EventCommand, value);
			}
			remove
			{
				this.EnsureChildControls();
				m_MainButton.Command -= value;
				Events.RemoveHandler(EventCommand, value);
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
		DefaultValue(ImageAlign.NotSet),
		Localizable(false)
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
		Category("Layout"),
		Localizable(false)
    ] 
		public virtual System.Web.UI.AttributeCollection InnerAttributes
    {
			// Attributes added here render on the inner anchor, not on the outer div that carries
			// this control's own Attributes.
			get
			{
				this.EnsureChildControls();
				return m_MainButton.Attributes;
			}
		}
		
    //-----------------------------------------------------------------
    [
		Category("Layout"),
		Localizable(false)
    ] 
		public LinkButton LinkButton
    {
			get
			{
				this.EnsureChildControls();
				return m_MainButton;
			}
		}
		
		#endregion
		
		#region EVENTS

		protected virtual void OnClick(EventArgs e)
		{
			EventHandler clickHandler = (EventHandler)Events[EventClick];
			if (clickHandler != null)
			{
				clickHandler(this, e);
			}
		}

		protected virtual void OnCommand(CommandEventArgs e)
		{
			CommandEventHandler commandHandler = (CommandEventHandler)Events[EventCommand];
			if (commandHandler != null)
			{
				commandHandler(this, e);
			}
			// Bubbling after the local handlers lets containers such as a Repeater or GridView
			// receive the command through OnBubbleEvent.
			RaiseBubbleEvent(this, e);
		}

		#endregion

		#region CONSTRUCTORS

		[Localizable(false)]
		public OcButton()
		{
		}

		#endregion
		
		#region CHILD MANAGEMENT

		[Localizable(false)]
		protected override void CreateChildControls()
		{
			// Clearing first means a rebuild starts empty; values held by earlier children do not
			// carry over.
			Controls.Clear();
			
			m_InnerText = new Label();
			m_InnerText.ID = "it";
			m_BackImage = new Image();
			m_BackImage.ID = "bi";
			m_BackImage.AlternateText = string.Empty;
			
			m_MainButton = new LinkButton();
			m_MainButton.ID = "lb";
			
			// The LinkButton's own Text stays unset, so it renders these children as its content,
			// image first.
			m_MainButton.Controls.Add(m_BackImage);
			m_MainButton.Controls.Add(m_InnerText);

			m_PanelLinkButton = new Panel();
			m_PanelLinkButton.Controls.Add(m_MainButton);

			Controls.Add(m_PanelLinkButton);
			// Turning view state off here also covers the children, so values stored in them last
			// only for the current request unless set again, for example from markup parsed on
			// each request.
			EnableViewState = false;
		}

		#endregion

		#region RENDER		
		
		protected override void Render(HtmlTextWriter writer)
		{
			// Attributes queued on the writer apply to the next opened tag, so this control's id,
			// class and style land on the panel's div; the panel has no ID, so no second id is
			// written.
			AddAttributesToRender(writer);
			m_PanelLinkButton.RenderControl(writer);
		}

		#endregion
		
		#region POSTBACK
		
		public void RaisePostBackEvent(string eventArgument)
		{
			// Validators in ValidationGroup run before any handler, so handlers can check
			// Page.IsValid; an empty group runs the validators that have no group.
			if(CausesValidation) { Page.Validate(ValidationGroup); }
			OnClick(new EventArgs());
			// Command follows Click and carries the CommandName and CommandArgument read back from
			// the inner LinkButton.
			OnCommand(new CommandEventArgs(CommandName, CommandArgument));
		}

		#endregion
	}
}
