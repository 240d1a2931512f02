/*
 * Login confirmation page. Page_Load sets the title through LoginMaster and registers the script
 * once per page type. The script's GetMessage writes one of two localized messages, chosen by
 * whether a test popup could be opened.
 */
using System;
using System.Web;
using System.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia
{
    public class LoginSuccess : OCBase
    {
        private OCResources ocr;
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            ((LoginMaster)Master).Title = ocr["Login Successful"];

            LoadJs();

        }

        protected void LoadJs()
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "IsPopupBlocked"))
            {
                // Braces are doubled because the script goes through string.Format. IsPopupBlocker
                // treats a null window, or an error when reading its name, as blocked.
                var script = @"

		function IsPopupBlocker() {{
		 var popwin = window.open('','','width=1,height=1,left=0,top=0,scrollbars=no');
		 if(popwin==null || typeof(popwin)==""undefined"")
			return true;
		 else
		 {{
			 try
			 {{
				var obj = popwin.name;
				popwin.close();
				return false;
			 }}
			 catch(e)
			 {{
				 return true;
			 }}
			}}
		}}

		function GetMessage()
		{{
			if (!IsPopupBlocker())
				document.write ('{0}');
			else
				document.write ('{1}');
		}}
		";
                script = string.Format(script,
                    ocr["You have successfully logged into LorriLia. You may close this window now."],
                    ocr["A popup blocker may have prevented you from opening the LorriLia window. Please contact your system administrator to allow popup from the current site."]);

                Page.ClientScript.RegisterClientScriptBlock(GetType(),"IsPopupBlocked",script, true);
            }
        }
    }
}
