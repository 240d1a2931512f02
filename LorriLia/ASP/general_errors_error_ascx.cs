using LorriLia.General.Errors;
using System.Web.UI.WebControls;

namespace ASP
{
    public class general_errors_error_ascx : Error
    {
        static private bool __initialized;

        static private object __stringResource;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_error_ascx()
        {
            this.AppRelativeVirtualPath = "~/general/errors/error.ascx";
            if ((global::ASP.general_errors_error_ascx.__initialized == false))
            {
                global::ASP.general_errors_error_ascx.__initialized = true;
            }
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            #line 1 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 1 "file/general/errors/error.ascx"
            this.loc1 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "loc1";
            __ctrl.Text = "LorriLia has encountered an error";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            #line 1 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 1 "file/general/errors/error.ascx"
            this.loc2 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "loc2";
            __ctrl.Text = "Error Number:";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc12()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            #line 1 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 1 "file/general/errors/error.ascx"
            this.loc12 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "loc12";
            __ctrl.Text = "Error Type:";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            #line 1 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 1 "file/general/errors/error.ascx"
            this.loc3 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "loc3";
            __ctrl.Text = "Error Description:";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit4()
        {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 1 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 1 "file/general/errors/error.ascx"
            this.lit4 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "lit4";
            __ctrl.Text = "You may click on another application or function to proceed forward";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit6()
        {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 1 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 1 "file/general/errors/error.ascx"
            this.lit6 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "lit6";
            __ctrl.Text = "Report this problem";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 5 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight: bold; font-size: large;");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.Literal __ctrl1;
            #line 8 "file/general/errors/error.ascx"
            __ctrl1 = this.__BuildControllit6();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 1 "file/general/errors/error.ascx"
            __ctrl1 = this.__BuildControl__control5();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 5 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit21()
        {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 29 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 29 "file/general/errors/error.ascx"
            this.lit21 = __ctrl;
            #line default
            #line hidden
            __ctrl.ID = "lit21";
            __ctrl.Text = "Steps to repeat:";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRepeat()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            #line 32 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 32 "file/general/errors/error.ascx"
            this.txtRepeat = __ctrl;
            #line default
            #line hidden
            #line 32 "file/general/errors/error.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            __ctrl.ID = "txtRepeat";
            __ctrl.Rows = 10;
            __ctrl.Columns = 80;
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkReport()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            #line 35 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 35 "file/general/errors/error.ascx"
            this.lnkReport = __ctrl;
            #line default
            #line hidden
            #line 35 "file/general/errors/error.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            __ctrl.ID = "lnkReport";
            #line 35 "file/general/errors/error.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight: bold");
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Submit this bug"));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStatus()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 38 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 38 "file/general/errors/error.ascx"
            this.lblStatus = __ctrl;
            #line default
            #line hidden
            #line 38 "file/general/errors/error.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            __ctrl.ID = "lblStatus";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblResult()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 39 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 39 "file/general/errors/error.ascx"
            this.lblResult = __ctrl;
            #line default
            #line hidden
            #line 39 "file/general/errors/error.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            __ctrl.ID = "lblResult";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8()
        {
            #line 28 "file/general/errors/error.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line default
            #line hidden
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.Literal __ctrl1;
            #line 29 "file/general/errors/error.ascx"
            __ctrl1 = this.__BuildControllit21();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));

            global::System.Web.UI.WebControls.TextBox __ctrl2;
            #line 32 "file/general/errors/error.ascx"
            __ctrl2 = this.__BuildControltxtRepeat();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));

            global::System.Web.UI.WebControls.LinkButton __ctrl3;
            #line 35 "file/general/errors/error.ascx"
            __ctrl3 = this.__BuildControllnkReport();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));

            global::System.Web.UI.WebControls.Label __ctrl4;
            #line 38 "file/general/errors/error.ascx"
            __ctrl4 = this.__BuildControllblStatus();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" <br />\r\n                                    "));

            global::System.Web.UI.WebControls.Label __ctrl5;
            #line 39 "file/general/errors/error.ascx"
            __ctrl5 = this.__BuildControllblResult();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 1 "file/general/errors/error.ascx"
            __ctrl1 = this.__BuildControl__control8();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6()
        {
            #line 28 "file/general/errors/error.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line default
            #line hidden
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            #line 5 "file/general/errors/error.ascx"
            __ctrl1 = this.__BuildControl__control3();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            #line 28 "file/general/errors/error.ascx"
            __ctrl2 = this.__BuildControl__control6();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblEmail()
        {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            #line 3 "file/general/errors/error.ascx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            #line default
            #line hidden
            #line 3 "file/general/errors/error.ascx"
            this.tblEmail = __ctrl;
            #line default
            #line hidden
            #line 3 "file/general/errors/error.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding: 20px 0 10px 0");
            #line default
            #line hidden
            __ctrl.ID = "tblEmail";
            this.__BuildControl__control2(__ctrl.Rows);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_errors_error_ascx __ctrl)
        {
            // This markup has no title or log labels; the code-behind still fills them.
            this.errorTitle = new global::System.Web.UI.WebControls.Label();
            this.exceptionMessage = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.WebControls.Localize __ctrl1;
            #line 1 "file/general/errors/error.ascx"
            __ctrl1 = this.__BuildControlloc1();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Localize __ctrl2;
            #line 1 "file/general/errors/error.ascx"
            __ctrl2 = this.__BuildControlloc2();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.WebControls.Localize __ctrl3;
            #line 1 "file/general/errors/error.ascx"
            __ctrl3 = this.__BuildControlloc12();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Localize __ctrl4;
            #line 1 "file/general/errors/error.ascx"
            __ctrl4 = this.__BuildControlloc3();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.WebControls.Literal __ctrl5;
            #line 15 "file/general/errors/error.ascx"
            __ctrl5 = this.__BuildControllit4();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlTable __ctrl6;
            #line 3 "file/general/errors/error.ascx"
            __ctrl6 = this.__BuildControltblEmail();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }

        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            #line 3 "file/general/errors/error.ascx"
            this.WriteUTF8ResourceString(__w, 0, 320, true);
            #line default
            #line hidden
            parameterContainer.Controls[0].RenderControl(__w);
            #line 3 "file/general/errors/error.ascx"
            this.WriteUTF8ResourceString(__w, 320, 420, true);
            #line default
            #line hidden
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            #line 13 "file/general/errors/error.ascx"
            __w.Write(errorNum);
            #line default
            #line hidden
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"font-weight: bold; white-space: nowrap\">\r\n                                    ");
            #line 18 "file/general/errors/error.ascx"
            parameterContainer.Controls[2].RenderControl(__w);
            #line default
            #line hidden
            __w.Write("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            #line 21 "file/general/errors/error.ascx"
            __w.Write(errorType);
            #line default
            #line hidden
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"font-weight: bold; white-space: nowrap\">\r\n                                    ");
            #line 26 "file/general/errors/error.ascx"
            parameterContainer.Controls[3].RenderControl(__w);
            #line default
            #line hidden
            __w.Write("\r\n                                </td>\r\n                                <td class=\"light1-m1\">\r\n                                    ");
            #line 29 "file/general/errors/error.ascx"
            __w.Write(errorDesc);
            #line default
            #line hidden
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n" +
                    "                    </td>\r\n                </tr>\r\n                <tr>\r\n  " +
                    "                  <td>\r\n                        ");
            #line 15 "file/general/errors/error.ascx"
            parameterContainer.Controls[4].RenderControl(__w);
            #line default
            #line hidden
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            #line 28 "file/general/errors/error.ascx"
            parameterContainer.Controls[5].RenderControl(__w);
            #line default
            #line hidden
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_errors_error_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP
{
    
    
    /// <summary>
    /// FastObjectFactory class.
    /// </summary>
    /// <remarks>
    /// This class provides methods to create objects quickly, without using
    /// Reflection.  It was generated for each of your pages and user controls.
    /// </remarks>
    internal class FastObjectFactory_app_web_error_ascx_679626e8
    {
        private FastObjectFactory_app_web_error_ascx_679626e8()
        {
        }

        private static object Create_ASP_general_errors_error_ascx()
        {
            return new global::ASP.general_errors_error_ascx();
        }
    }
}
//------------------------------------------------------------------------------
// <auto-generated>
//     This code was generated by a tool.
//     Runtime Version:4.0.30319.42000
//
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
// </auto-generated>
//------------------------------------------------------------------------------
