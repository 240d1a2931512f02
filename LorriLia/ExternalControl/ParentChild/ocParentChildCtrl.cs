/*
 * Pairs a parent drop-down list with a child DropDownList so that browser script can refill the
 * child whenever the parent changes. A PcNode tree of parents and their children is flattened into
 * a delimited string held in a hidden input. Each instance appends an ocPcCtrl.Add call to a
 * StringBuilder shared through HttpContext.Items, and the control whose PreRender brings the
 * per-request counter to zero registers all those calls plus ocPcCtrl.Init. The setup order
 * matters: set PcChild first, then any client delegate, then PcInitNode or SharedClientCtrl,
 * because those two serialize and register at once. On postback, LoadPostData parses the posted
 * hidden string to recover the selected parent and child indices, and pcClientInitItem is a
 * read-only record of the five values that describe one client registration.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;

namespace LorriLia.ExternalControl.ParentChild
{
    [ToolboxData("<{0}:ocParentChildCtrl runat=server></{0}:ocParentChildCtrl>")]
    public class ocParentChildCtrl : DropDownList
    {
        /// <summary>
        /// The three delimiters build the hidden string as
        /// ParentText`ParentValue~ChildText`ChildValue~ChildText`ChildValue^NextParentText`NextParentValue~...
        /// They are also emitted as JavaScript variables in OnInit, and CaptureValues rejects any
        /// Text or Value that contains one of them.
        /// </summary>
        protected string _nameValueDelimiter = "`";
        protected string _childDelimiter = "~";
        protected string _parentDelimiter = "^";

        protected ocParentChildCtrl _initParentCtrl = null;
        protected List<PcNode> _pcInitNode = null;
        protected pcClientInitItem _pcClientInitItem = null;

        /// <summary>
        /// Indices start at 0, so when no posted or requested value matches, the client is told to
        /// select the first parent and its first child.
        /// </summary>
        protected int _parentSelectedIndex = 0;
        protected string _parentSelectedValue = string.Empty;

        protected int _childSelectedIndex = 0;
        protected string _childSelectedValue = string.Empty;

        /// <summary>
        /// Set once LoadPostData has parsed the posted values, so that a later CaptureValues call
        /// does not read them again from Request.Form.
        /// </summary>
        protected bool _gotPostBackData = false;

        /// <summary>
        /// The child list, supplied through PcChild. It must exist before PcInitNode is set,
        /// because LoadPostData and CreateInitScriptForClient both read its UniqueID and ClientID.
        /// </summary>
        protected DropDownList _cCtrl;

        protected override void OnInit(EventArgs e)
        {
            //intialize once per class
            bool fcFlagNotSet = (Context.Items["FirstTimeForClass"] == null);
            if (fcFlagNotSet)
            {
                Context.Items["FirstTimeForClass"] = false;
            }

            // The delimiter variables are registered once per control type, and the embedded
            // OcParentChild.js resource is included so that the ocPcCtrl object used by both
            // onchange handlers exists in the page.
            ClientScriptManager cs = Page.ClientScript;
            string script;
            if (!cs.IsClientScriptBlockRegistered(GetType(), "OcParentChildDelimiterScript"))
            {
                script = string.Format(@"  
            var OcPcNameValueDelimiter = ""{0}"";
            var OcPcChildDelimiter = ""{1}"";
            var OcPcParentDelimiter = ""{2}"";",
                                        _nameValueDelimiter,
                                        _childDelimiter,
                                        _parentDelimiter);

                cs.RegisterClientScriptBlock(GetType(),
                                             "OcParentChildDelimiterScript",
                                             script,
                                             true);
            }

            if (!cs.IsClientScriptBlockRegistered("ParentChildScript"))
            {
                cs.RegisterClientScriptInclude("ParentChildScript",
                                               cs.GetWebResourceUrl(GetType(), "LorriLia.ExternalControl.ParentChild.OcParentChild.js"));
            }

            //view state is off since the control does it's own view state tracking
            //i.e. during post back it saves the selected index for parent and child, this is restored
            //after a post back.
            EnableViewState = false;
            Attributes.Add("onchange", "ocPcCtrl.OnParentChange(this)");

            base.OnInit(e);
        }
        protected override bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            // The base call comes first so that the parent list's own posted selection is loaded
            // before the hidden string is parsed.
            bool retVal = base.LoadPostData(postDataKey, postCollection);

            if (ClientID == null)
                throw new Exception("Parent Child ClientIDis null!");

            //fix issue w/ multiple hidden fields just 1 clientid
            string hiddenFieldId = (ViewState["clientHiddenFieldId"] == null) ?
                               ClientID + "_pcInit" : ClientHiddenFieldId;

            //fix issue w/ multiple hidden fields just 1 clientid
            if (string.IsNullOrEmpty(ClientHiddenFieldId))
                ClientHiddenFieldId = hiddenFieldId;

            // When nothing has set the hidden field name earlier in the request, it falls back to
            // ClientID + "_pcInit", the same id the PcInitNode setter assigns. The resolved name
            // is stored so that later steps use it.
            string serializedValue = postCollection[hiddenFieldId];
            // The condition reduces to !SharedMode. A control that owns its hidden field keeps the
            // posted string as its own value, while a shared control reads the owner's field
            // without taking it over.
            if (!(SharedMode && (SharedMode || Context.Items["tnopc"] == null))) //!order of operations counts!
                ClientHiddenFieldValue = serializedValue;

            //get the current selected value of this and the child
            //Note: We must use the .Equals instead of "== because _cCtrl.Value will not equal child._value until after the call to "base.LoadPostData(...)"
            //      Calling the "get" section of _cCtrl.Value after the call will not available the post data.
            _childSelectedValue = postCollection[_cCtrl.UniqueID];
            _parentSelectedValue = postCollection[UniqueID];

            string[] init = serializedValue.Split(_parentDelimiter.ToCharArray());

            //find and save the parent index
            for (int i = 0; i < init.Length; i++)
            {
                // Each segment looks like Text`Value~children, so the parent value lies between
                // the first ` and the first ~. For example, with "Red`r~Dark`d~Light`l", ss is 4,
                // the ~ is at 5, vl is 1 and pv is "r".
                int ss = init[i].IndexOf(_nameValueDelimiter) + 1;
                int vl = init[i].IndexOf(_childDelimiter) - ss;
                string pv = init[i].Substring(ss, vl);

                if (pv.Equals(_parentSelectedValue))
                {
                    _parentSelectedIndex = i;

                    //get child serialized info and locate child index
                    string[] children = init[i].Split(_childDelimiter.ToCharArray());
                    // Element 0 is the parent pair, so children start at 1 and the client index is
                    // j - 1. Continuing the example, a posted child value "d" gives index 0. The
                    // loop does not stop at a match, so with duplicate child values the last one
                    // wins.
                    for (int j = 1; j < children.Length; j++)
                    {
                        string[] item = children[j].Split(_nameValueDelimiter.ToCharArray());

                        if (item.Length > 1 && item[1].Equals(_childSelectedValue))
                            _childSelectedIndex = j - 1;
                    }
                    // Only the first parent whose value matches is used. If none matches, both
                    // indices keep their earlier values.
                    break;
                }
            }

            // The flag is raised before InitCtrlForPostBack, which writes the hidden field again
            // and queues the Add call with the indices recovered here.
            _gotPostBackData = true;
            //init the client
            InitCtrlForPostBack();

            return retVal;
        }

        /// <summary>
        /// This OnLoad event won't work/is too late!
        /// THE SEQUENCE OF OPERATION IS:
        /// OnInit()
        /// Put Any Post Back Data Into Control
        /// OnLoad()
        /// 
        /// TO GAIN CONTROL OF THE ALTERED STATE OF ANY
        /// VALUES ON POST BACK - HANDLE THIS IN LoadPostData
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Re-registers the hidden input only for a control that owns it, using the same reduction
        /// to !SharedMode. It then queues this control's client registration with the indices that
        /// LoadPostData has already set.
        /// </summary>
        internal void InitCtrlForPostBack()
        {
            //we only need to write that hidden field, once!
            if (!(SharedMode && (SharedMode || Context.Items["tnopc"] == null)))
            {
                WriteHiddenField();
            }

            CreateInitScriptForClient();
        }

        /// <summary>
        /// Called from the PcInitNode and SharedClientCtrl setters. An owning control serializes
        /// the tree into ClientHiddenFieldValue and writes the hidden input. A shared control only
        /// computes its selected indices, because on the client it reads the owner's hidden field.
        /// </summary>
        internal void InitCtrl()
        {
            if (!SharedMode)
            {
                CaptureValues(true);
                WriteHiddenField();
            }
            else
                CaptureValues(false);

            CreateInitScriptForClient();
        }

        /// <summary>
        /// Returns the single StringBuilder kept in HttpContext.Items for this request, creating it
        /// on first use, so every instance appends to the same script that OnPreRender registers.
        /// </summary>
        internal StringBuilder GetSbForInit()
        {
            StringBuilder sb;
            if (Context.Items["SharedParentChildInitString"] == null)
            {
                sb = new StringBuilder();
                Context.Items["SharedParentChildInitString"] = sb;
            }
            else
                sb = (StringBuilder)Context.Items["SharedParentChildInitString"];

            return sb;
        }

        internal void CreateInitScriptForClient()
        {
            StringBuilder sb = GetSbForInit();

            // Without a client delegate, the Add call gets five arguments; otherwise the delegate
            // name and its target id follow as two more quoted strings. The delegate is read here
            // during InitCtrl, so it must be set before PcInitNode or SharedClientCtrl.
            if (ClientOnChangeJavaScriptDelegate.Equals(string.Empty))
            {
                //if there's no external function and target client id supplied
                sb.AppendFormat("ocPcCtrl.Add(\"{0}\",\"{1}\",\"{2}\",{3},{4});\r\n",
                    ClientHiddenFieldId,
                    ClientID,
                    _cCtrl.ClientID,
                    _parentSelectedIndex,
                    _childSelectedIndex);
            }
            else
            {
                sb.AppendFormat("ocPcCtrl.Add(\"{0}\",\"{1}\",\"{2}\",{3},{4},\"{5}\",\"{6}\");\r\n",
                    ClientHiddenFieldId,
                    ClientID,
                    _cCtrl.ClientID,
                    _parentSelectedIndex,
                    _childSelectedIndex,
                    ClientOnChangeJavaScriptDelegate,
                    ClientOnChangeDelegateTargetID
                    );
            }
        }

        /// <summary>
        /// Walks the parent nodes in order. For each one it rejects reserved characters, looks for
        /// the selected parent and child, and, if asked, builds the hidden string. It throws when
        /// no node list has been supplied.
        /// </summary>
        internal void CaptureValues(bool captureHiddenValue)
        {
            if (_pcInitNode == null)
                throw new Exception("Control must first be initialized with a PcNode or the PcNode of a shared ocParentChildCtrl.");
            List<PcNode> pNode = _pcInitNode;

            bool parentSelectionMade = false;
            bool childSelectionMade = false;
            bool first = true;
            bool firstInPast = true;
            bool init = false;
            StringBuilder sb = new StringBuilder();

            // On a postback where LoadPostData has not run yet, the selected values are taken
            // straight from the form, keyed by each list's UniqueID.
            if (Page.IsPostBack && !_gotPostBackData)
            {
                _parentSelectedValue = HttpContext.Current.Request.Form[UniqueID];
                _childSelectedValue = HttpContext.Current.Request.Form[_cCtrl.UniqueID];
            }

            //loop for 1st NvPair"
            for (int i = 0; i < pNode.Count; i++)
            {
                PcNode onePNode = pNode[i];
                //show stopper First!
                if (
                    (onePNode.Text.IndexOf(_nameValueDelimiter, 0) != -1) ||
                    (onePNode.Value.IndexOf(_nameValueDelimiter, 0) != -1) ||
                    (onePNode.Text.IndexOf(_parentDelimiter, 0) != -1) ||
                    (onePNode.Value.IndexOf(_parentDelimiter, 0) != -1) ||
                    (onePNode.Text.IndexOf(_childDelimiter, 0) != -1) ||
                    (onePNode.Value.IndexOf(_childDelimiter, 0) != -1)
                    )
                {
                    // The exception carries the parent's Text as its parameter name, and this is
                    // true for the child check below as well.
                    throw new ArgumentException("ocParentChildCtrl Exception: Either the supplied text or value used a reserved character!: ",
                                                onePNode.Text);
                }

                //for the 1st html option, it's "selected"
                if (!(parentSelectionMade || !(onePNode.Value.Equals(_parentSelectedValue))))
                {
                    // The test above is the same as "not yet selected and Value equals the
                    // selected value", so the first matching parent wins. Setting init then lets
                    // only that parent's children be searched for the child selection.
                    _parentSelectedIndex = i;
                    parentSelectionMade = true;

                    //an indication needed to get the child selection index
                    init = true;
                }

                if (captureHiddenValue)
                {
                    ////for 1st NvPair in serialzation
                    if (first)
                    {
                        // The first parent has no leading ^, and each later one is prefixed with
                        // ^. Every parent pair ends with ~ even when it has no children, which
                        // keeps the ~ search in LoadPostData working.
                        sb.AppendFormat("{0}{1}{2}{3}", onePNode.Text, _nameValueDelimiter, onePNode.Value, _childDelimiter);
                        first = false;
                    }
                    else
                    {
                        sb.AppendFormat("{3}{0}{1}{2}{4}", onePNode.Text, _nameValueDelimiter, onePNode.Value, _parentDelimiter, _childDelimiter);
                    }
                }

                //repeat the same pattern as the parent
                //loop for 1st NvPair"
                firstInPast = true;
                // Children are checked and serialized the same way as parents, and their index is
                // counted from 0 within their own parent.
                for (int j = 0; j < onePNode.PCNode.Count; j++)
                {
                    PcNode childNode = onePNode.PCNode[j];

                    //show stopper First!
                    if ((childNode.Text.IndexOf(_nameValueDelimiter, 0) != -1) ||
                        (childNode.Value.IndexOf(_nameValueDelimiter, 0) != -1) ||
                        (childNode.Text.IndexOf(_parentDelimiter, 0) != -1) ||
                        (childNode.Value.IndexOf(_parentDelimiter, 0) != -1) ||
                        (childNode.Text.IndexOf(_childDelimiter, 0) != -1) ||
                        (childNode.Value.IndexOf(_childDelimiter, 0) != -1)
                        )
                    {
                        throw new ArgumentException("ocParentChildCtrl Exception: Either the supplied text or value used a reserved character!: ",
                                                    onePNode.Text);
                    }

                    // Only the first matching child inside the selected parent sets the child
                    // index.
                    if ((init && !childSelectionMade) &&
                        (childNode.Value.Equals(_childSelectedValue)))
                    {
                        _childSelectedIndex = j;
                        childSelectionMade = true;
                    }

                    if (captureHiddenValue)
                    {
                        ////for 1st NvPair in serialzation
                        if (firstInPast)
                        {
                            // The first child follows the parent's ~ directly, and later children
                            // are prefixed with ~. For example, parent Red/r with children Dark/d
                            // and Light/l yields Red`r~Dark`d~Light`l.
                            sb.AppendFormat("{0}{1}{2}", childNode.Text, _nameValueDelimiter, childNode.Value);
                            firstInPast = false;
                        }
                        else
                        {
                            sb.AppendFormat("{3}{0}{1}{2}", childNode.Text, _nameValueDelimiter, childNode.Value, _childDelimiter);
                        }
                    }
                }
                // Clearing init stops the children of later parents from changing the child index.
                init = false; //reset
            }

            if (captureHiddenValue)
                ClientHiddenFieldValue = sb.ToString();
        }

        /// <summary>
        /// Registers the raw input element (addScriptTags is false) under the key ClientID +
        /// "_Init", so repeated calls for the same control render it once. The value is
        /// attribute-encoded, so quotes and angle brackets in node text are escaped inside the
        /// attribute.
        /// </summary>
        public void WriteHiddenField()
        {
            string script = string.Format("<input type=\"hidden\" id=\"{0}\" name=\"{0}\" value=\"{1}\" />", ClientHiddenFieldId, HttpUtility.HtmlAttributeEncode(ClientHiddenFieldValue));
            Page.ClientScript.RegisterClientScriptBlock(GetType(), ClientID + "_Init", script, false);
        }
        protected override void OnPreRender(EventArgs e)
        {
            // Both lists get CtrlCssClass, which defaults to "clear-m1".
            CssClass = CtrlCssClass;
            _cCtrl.CssClass = CtrlCssClass;

            // Each control decrements the request's count, and only the one that reaches zero
            // registers the queued Add calls followed by ocPcCtrl.Init(), so Init runs after every
            // instance has been added. An unset count reads as 1, which suits a single control.
            // With several controls, SetSharedModeControlCount must give their number: for
            // example, 3 counts down to 2, 1 and 0, and the third control emits the script.
            if (--TotalNumOfPcControls == 0)
            {
                string script;
                script = GetSbForInit().ToString();
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "ParentChildInstanceInit", script, true);

                script = "ocPcCtrl.Init();";
                Context.Items["InitCalled"] = true;
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "ParentChildInit", script, true);
            }
            base.OnPreRender(e);
        }

        public static void SetSharedModeControlCount(HttpContext context, int count)
        {
            // Sets the number of controls whose PreRender must run before the client script is
            // registered.
            context.Items["tnopc"] = count;
        }

        internal int TotalNumOfPcControls
        {
            get
            {
                // Kept in Context.Items rather than ViewState, so the count lasts for one request
                // only.
                return (Context.Items["tnopc"] == null ? 1 : (int)Context.Items["tnopc"]);
            }
            set
            {
                Context.Items["tnopc"] = value;
            }
        }

        public List<PcNode> PcInitNode
        {
            get
            {
                if (_pcInitNode == null)
                    throw new Exception("The PcNode collection must be set prior to its use!");

                return _pcInitNode;
            }
            set
            {
                // The child must already be set, because InitCtrl reads its ids.
                if (_cCtrl == null)
                    throw new SystemException("Child control must be set before PcInitNode of ParentChild can be called!");

                // Makes this control the owner of a hidden field with id ClientID + "_pcInit". It
                // then initializes at once, so changes made to the delegate after this point are
                // not reflected in the queued script.
                SharedMode = false;
                _pcInitNode = value;
                //treat native
                ClientHiddenFieldId = ClientID.ToString() + "_pcInit";

                InitCtrl();
            }
        }

        internal bool SharedMode
        {
            // False when it has never been set.
            get { return (ViewState["sharedMode"] != null && (bool)ViewState["sharedMode"]); }
            set { ViewState["sharedMode"] = value; }
        }
        public ocParentChildCtrl SharedClientCtrl
        {
            set
            {
                // Reuses another control's node list and hidden field id. That control's
                // PcInitNode must already be set, since its getter throws otherwise, and this
                // control then writes no hidden field of its own.
                SharedMode = true;
                _pcInitNode = value.PcInitNode;
                ClientHiddenFieldId = value.ClientHiddenFieldId;

                InitCtrl();
            }
        }

        internal string ClientHiddenFieldId
        {
            get
            {
                // Returns an empty string when unset. LoadPostData uses that case to pick its
                // fallback name.
                return (ViewState["clientHiddenFieldId"] == null) ? string.Empty : ViewState["clientHiddenFieldId"].ToString();
            }
            set
            {
                ViewState["clientHiddenFieldId"] = value;
            }
        }

        internal string ClientHiddenFieldValue
        {
            get
            {
                return (ViewState["clientHiddenFieldValue"] == null) ? string.Empty : ViewState["clientHiddenFieldValue"].ToString();
            }
            set
            {
                ViewState["clientHiddenFieldValue"] = value;
            }
        }

        public string ParentSelectedValue
        {
            // Setting this before PcInitNode makes CaptureValues select the matching parent when
            // the page first loads.
            get { return _parentSelectedValue; }
            set { _parentSelectedValue = value; }
        }
        public int ParentSelectedIndex
        {
            get { return _parentSelectedIndex; }
            set { _parentSelectedIndex = value; }
        }

        public bool ChildEnabled
        {
            // Only the child's Enabled flag can be set; there is no getter.
            set { _cCtrl.Enabled = value; }
        }
        public string ChildClientID
        {
            get { return _cCtrl.ClientID; }
        }

        public string ChildSelectedValue
        {
            // Setting this before PcInitNode selects the matching child, but only within the
            // selected parent.
            get { return _childSelectedValue; }
            set { _childSelectedValue = value; }
        }
        public int ChildSelectedIndex
        {
            get { return _childSelectedIndex; }
            set { _childSelectedIndex = value; }
        }

        internal DropDownList Child
        {
            get { return _cCtrl; }
        }
        public DropDownList PcChild
        {
            set
            {
                // Stores the child list and wires its onchange to the client object. This must
                // happen before PcInitNode is set.
                _cCtrl = value;
                _cCtrl.Attributes.Add("onchange", "ocPcCtrl.OnChildChange(this)");
            }
        }

        public string ClientOnChangeJavaScriptDelegate
        {
            get
            {
                // The name of a client function passed to ocPcCtrl.Add. An empty string selects
                // the five-argument form.
                return (ViewState["cocfn"] == null) ? string.Empty : ViewState["cocfn"].ToString();
            }
            set
            {
                ViewState["cocfn"] = value;
            }
        }
        public string ClientOnChangeDelegateTargetID
        {
            get
            {
                // The id passed with the delegate, and used only when a delegate name is set.
                return ViewState["cocti"] == null ? string.Empty : ViewState["cocti"].ToString();
            }
            set
            {
                ViewState["cocti"] = value;
            }
        }

        public string CtrlCssClass
        {
            get
            {
                // Falls back to "clear-m1" when no class is set.
                return ViewState["cssClass"] == null ? "clear-m1" : ViewState["cssClass"].ToString();
            }
            set
            {
                ViewState["cssClass"] = value;
            }
        }
    }

    /// <summary>
    /// Everytime a parent Child control is on the page it must go through init so that client indices are correct for 
    /// post backs
    /// </summary>
    public class pcClientInitItem
    {
        /// <summary>
        /// The fields match the ocPcCtrl.Add arguments: hidden element id, parent id, child id,
        /// change function name and its target id.
        /// </summary>
        protected string _initEleId;
        protected string _parentClientId;
        protected string _childClientId;
        protected string _onChangeFunctionName;
        protected string _targetOnChangeClientId;

        /// <summary>
        /// Stores the five values unchanged. They are exposed only through getters, so an instance
        /// cannot change after it is built.
        /// </summary>
        public pcClientInitItem(string initEleId,
                                string parentClientId,
                                string childClientId,
                                string onChangeFunctionName,
                                string targetOnChangeClientId)
        {
            _initEleId = initEleId;
            _parentClientId = parentClientId;
            _childClientId = childClientId;
            _onChangeFunctionName = onChangeFunctionName;
            _targetOnChangeClientId = targetOnChangeClientId;
        }

        public string InitEleId
        {
            get { return _initEleId; }
        }
        public string ParentClientId
        {
            get { return _parentClientId; }
        }
        public string ChildClientId
        {
            get { return _childClientId; }
        }
        public string OnChangeFunctionName
        {
            get { return _onChangeFunctionName; }
        }
        public string TargetOnChangeClientId
        {
            get { return _targetOnChangeClientId; }
        }
    }
}
