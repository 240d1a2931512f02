/*
 * Renders a parent drop-down and a child drop-down whose options are built entirely in the
 * browser. ArrParentChild entries of the form "parentText|parentValue|childText|childValue|..."
 * become the JavaScript array arr, and choosing a parent refills the child list. With IsShowText,
 * the text box receives "{{parent.child}}". On postback the chosen values are read from the raw
 * form into ParentValue and ChildValue, and InitializeScript writes them into a FnInitTemplate
 * call that restores the selections. Both script blocks use fixed keys, so a page with several of
 * these controls gets one copy of each block, taken from the first control that registers it.
 */
namespace LorriLia.Extranet
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Text;

	public class eOCParentChildList : UserControl
	{
		protected string txtStr;
		/// <summary>
		/// Each item must be a string, because InitializeArray casts every element to string.
		/// </summary>
		public ArrayList ArrParentChild = null;
		public bool IsShowText = false;
		public string initialize;

		protected DropDownList ddlCP;
		protected DropDownList ddlTT;
		protected TextBox txt;
		protected Label lbl;
		public string ParentValue = string.Empty;
		public string ChildValue = string.Empty;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		protected void Page_Load(object sender, EventArgs e)
		{	
			InitializeFunction();
			// InitializeArray does nothing when ArrParentChild is null, so arr is then never
			// defined for the client functions.
			InitializeArray(ArrParentChild);
			
			// An empty txtStr tells the client functions that there is no text box to update or
			// clear.
			txtStr = IsShowText ? txt.ClientID : string.Empty;
			ddlCP.Attributes.Add("onchange","FnChangeEntity('" + ddlCP.ClientID + "', '" + ddlTT.ClientID +"', '" + txtStr + "')");
			ddlTT.Attributes.Add("onchange","FnChangeAttr('" + ddlCP.ClientID + "', '" + ddlTT.ClientID +"', '" + txtStr + "')");
			if (!IsShowText)
			{
				txt.Visible = false;
				lbl.Visible = false;
			}
			
			if (IsPostBack)
			{
				// The options exist only in the browser, so the posted values are read by
				// UniqueID. A missing key leaves the value at its empty default.
				NameValueCollection frm = Request.Form;
				object val = frm[ddlCP.UniqueID];
				if (val != null) ParentValue = (string)val;
				val = frm[ddlTT.UniqueID];
				if (val != null) ChildValue = (string)val;
			}
		}
		
		/// <summary>
		/// This builds a call such as FnInitTemplate('cpId', 'ttId', 'P1', 'C2', ''). The empty
		/// last argument leaves the text box alone, and FnInitTemplate restores the selections only
		/// when both values are non-empty.
		/// </summary>
		protected string InitializeScript()
		{
			StringBuilder script = new StringBuilder();
			
			script.Append("FnInitTemplate('");
			script.Append(ddlCP.ClientID);
			script.Append("', '");
			script.Append(ddlTT.ClientID);
			script.Append("', '");
			// JavaScriptStringEncode escapes quotes and backslashes so that posted values stay
			// inside the single-quoted literals.
			script.Append(HttpUtility.JavaScriptStringEncode(ParentValue));
			script.Append("', '");
			script.Append(HttpUtility.JavaScriptStringEncode(ChildValue));   
			script.Append("', '");
			script.Append("');");
			
			return script.ToString();
		}
		
		protected void InitializeFunction()
		{
			if(!Page.ClientScript.IsClientScriptBlockRegistered("InitializeFunctionJs"))
			{
				StringBuilder strFunction = new StringBuilder();
				
				strFunction.Append("\n");
				// FnChangeEntity uses the parent's selectedIndex as the position in arr, which
				// holds because FnInitTemplate builds the parent options in arr order. Child
				// options come from the pairs starting at index 2, each padded with spaces to the
				// longest child text. FnChangeAttr treats index 0 in either list as no selection
				// and then clears the text.
				strFunction.Append(@"<script language=""javascript"" TYPE =""text/javascript"">
	function FnEmptyList(list) 
	{ 
		for (var i=list.options.length-1; i>=0; i--) 
		{ 
			list.options[i]=null; 
		} 
	}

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
		if (list1.selectedIndex > 0)
		{
			for (var i=0; i<list2.length; i++)
			{
				if (list2.options[i].value == val2)
				{
					list2.options[i].selected = true;
					break;
				}
			}
		}
	}
</script>");
				
				Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeFunctionJs", strFunction.ToString());
			}
		}
		
		/// <summary>
		/// The arr parameter is not read; the field is used instead. Each entry is split on '|' and
		/// joined again, so "Order|1|Date|d" becomes arr[0] = "Order|1|Date|d", while an entry with
		/// no '|' becomes "Order|".
		/// </summary>
		protected void InitializeArray(ArrayList arr)
		{
			if (ArrParentChild == null) return;
			
			if(!Page.ClientScript.IsClientScriptBlockRegistered("InitializeTemplateHierarchyJs"))
			{
				StringBuilder arrStr = new StringBuilder();
				
				arrStr.Append("\n");
				arrStr.Append(@"<script language=""javascript"" TYPE =""text/javascript"">
    var arrSize=");
				// arrSize equals the item count, so the array length matches the indices written
				// below.
				arrStr.Append(ArrParentChild.Count.ToString());
				arrStr.Append(@";
var arr = new Array(arrSize);
");
				string[] topArr;
				for (int i=0; i<ArrParentChild.Count; i++)
				{
					topArr = ((string)ArrParentChild[i]).Split("|".ToCharArray());
					arrStr.Append(" arr[");
					arrStr.Append(i.ToString());
					arrStr.Append("] = ");
					arrStr.Append("\"");
					arrStr.Append(topArr[0]);
					arrStr.Append("|");
					
					// The separator goes before every part after index 1, because the '|' after
					// topArr[0] was already appended above.
					for (int k=1; k< topArr.Length; k++)
					{
						if (k>1 )
						{
						    arrStr.Append("|");
						}
						arrStr.Append(topArr[k]);
					}
					arrStr.Append("\";");
					arrStr.Append("\n");
				}
				arrStr.Append(@"</script>");
				Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeTemplateHierarchyJs", arrStr.ToString());
			}
		}
	}
}
