/*
 * Supplies client-side data and functions for two linked drop-down lists. On each Load it
 * registers one script block of JavaScript helpers and, when ArrParentChild is set, a second block
 * declaring a global array named arr. Each entry is a pipe-separated string: parent text, parent
 * value, then child text and value pairs. The helpers fill the parent list from arr, refill the
 * child list when the parent changes, and can write the chosen pair into a text box. Both blocks
 * are registered once per page under fixed keys, so a second instance on the same page reuses the
 * first one's arr.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Summary description for ParentChildList.
    /// </summary>
    public class OCParentChildList : System.Web.UI.UserControl
    {
        /// <summary>
        /// Each element is cast to string. Example: "Order|1|Date|d|Total|t" is parent Order with
        /// value 1 and children Date and Total.
        /// </summary>
        public System.Collections.ArrayList ArrParentChild = null;
        public bool IsShowText = false;
        public string ParentValue = string.Empty;
        public string ChildValue = string.Empty;

        protected string txtStr;
        protected string initialize;

        protected DropDownList ddlCP;
        protected DropDownList ddlTT;
        protected TextBox txt;
        protected Label lbl;


        protected void Page_Load(object sender, EventArgs e)
        {
            InitializeFunction();
            InitializeArray(ArrParentChild);
        }
        protected void InitializeFunction()
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "InitializeFunctionJs"))
            {
                StringBuilder str = new StringBuilder();
                str.Append("\n");
                str.Append("<script language=\"javascript\" TYPE =\"text/javascript\">");
                str.Append("\n");
                // In this verbatim string, "" stands for one quote in the script. Child pairs
                // start at index 2 of a split entry, so the pair at j goes to option (j/2)-1,
                // padded with spaces to the longest child text. FnChangeAttr writes
                // "{{Parent.Child}}" only when both indices are above 0, so each list's first
                // option acts as an empty choice. FnSetValues selects the parent first so the
                // child list is refilled before the child value is looked up.
                str.Append(@"

				function FnEmptyList(list) { for (var i=list.options.length-1; i>=0; i--) { list.options[i]=null; } }

				function FnPad(str, newLength)
				{
					var pad = """";
					var len = newLength-String(str).length;
					for (var i = 0; i<len; i++) {
						pad += "" "";
					}
					return str + pad;
				}

				function FnMaxChildSize()
				{
					var topArr;
					var len = 0;
					for (var i=0; i<arr.length; i++)
					{
						topArr = arr[i].split(""|"");
						for (var j=2; j<topArr.length; j=j+2)
						{
							if (topArr[j].length > len)
							{
								len = topArr[j].length;
							}
						}
					}
					return len;
				}

				function FnInitTemplate(str1, str2, val1, val2, txtVal)
				{
					var topArr;
					var list = document.getElementById(str1);
					FnEmptyList(list);
					for (var i=0; i<arr.length; i++) {
						topArr = arr[i].split(""|"");
						list.options[i]=new Option(topArr[0], topArr[1]);
					}
					FnChangeEntity(str1, str2, txtVal);
					if ((val1 != """") && (val2 != """"))
					{
						FnSetValues (str1, str2, val1, val2, txtVal);
					}
				}

				function FnChangeEntity(str1, str2, txtVal)
				{
					var list = document.getElementById(str1);
					var index = list.selectedIndex;
					var topArr;
					var maxLength = FnMaxChildSize();
					list = document.getElementById(str2);
					FnEmptyList(list);
					topArr = arr[index].split(""|"");
					for (var j=2; j<topArr.length; j=j+2)
					{
						list.options[(j/2)-1]=new Option(FnPad(topArr[j], maxLength), topArr[j+1]);
					}
					if (txtVal != """")
					{
						document.getElementById(txtVal).value = """";
					}
				}

				function FnChangeAttr(str1, str2, txtVal)
				{
					if (txtVal != """")
					{
						var listTemplate2 = document.getElementById(str2); 
						var index2 = listTemplate2.selectedIndex;
						var listTemplate1 = document.getElementById(str1); 
						var index1 = listTemplate1.selectedIndex;
						var txt = document.getElementById(txtVal);
						txt.value = ((index2 > 0) && (index1 > 0)) ?
							""{{"" + listTemplate1.options[index1].text + ""."" + listTemplate2.options[index2].text + ""}}"" :
							"""";
					}
				}

				function FnSetValues(str1, str2, val1, val2, txtVal)
				{
					var list1 = document.getElementById(str1);
					var list2 = document.getElementById(str2);
					for (var i=0; i<list1.length; i++)
					{
						if (list1.options[i].value == val1)
						{
							list1.options[i].selected = true;
							FnChangeEntity(str1, str2, txtVal);
							break;
						}
					}
					for (var i=0; i<list2.length; i++)
					{
						if (list2.options[i].value == val2)
						{
							list2.options[i].selected = true;
							break;
						}
					}
				}
			");
                str.Append("</script>");
                str.Append("\n");
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "InitializeFunctionJs", str.ToString());
            }
        }
        protected void InitializeArray(System.Collections.ArrayList arr)
        {
            // Reads ArrParentChild rather than the arr parameter; with no data, no arr block is
            // written.
            if (ArrParentChild == null) return;

            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "InitializeTemplateHierarchyJs"))
            {
                StringBuilder str = new StringBuilder();
                str.Append("\n");
                str.Append("<script language=\"javascript\" type =\"text/javascript\">");
                str.Append("\n");
                str.Append(" var arrSize=");
                str.Append(ArrParentChild.Count.ToString());
                str.Append(";\n");
                str.Append(" var arr = new Array(arrSize);\n");
                string[] ss;
                for (int i = 0; i < ArrParentChild.Count; i++)
                {
                    // Each piece goes through JavaScriptStringEncode so quotes or backslashes
                    // cannot end the script string early, then the pieces are joined again with
                    // "|". Example: "X" with no pipe is written as "X|", which the script splits
                    // into parent text X with an empty value.
                    ss = ((string)ArrParentChild[i]).Split("|".ToCharArray());
                    str.Append(" arr[");
                    str.Append(i.ToString());
                    str.Append("] = ");
                    str.Append("\"");
                    str.Append(HttpUtility.JavaScriptStringEncode(ss[0]));
                    str.Append("|");
                    for (int j = 1; j < ss.Length; j++)
                    {
                        if (j > 1)
                        {
                            str.Append("|");
                        }
                        str.Append(HttpUtility.JavaScriptStringEncode(ss[j]));
                    }
                    str.Append("\";");
                    str.Append("\n");
                }
                str.Append("</script>");
                str.Append("\n");
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "InitializeTemplateHierarchyJs", str.ToString());
            }
        }


        /// <summary>
        /// Attaches Page_Load before base.OnInit so it runs in this request's Load phase.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
