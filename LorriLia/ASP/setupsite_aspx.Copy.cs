#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///setupsite_aspx 的控件声明。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    public partial class setupsite_aspx {
        
        /// <summary>
        /// Head1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        /// <summary>
        /// ScriptManager1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// litEditionName 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litEditionName;
        
        /// <summary>
        /// lit101 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal lit101;
        
        /// <summary>
        /// error1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::ASP.usercontrol_notify_ascx error1;

        /// <summary>
        /// litTryOut 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litTryOut;
        
        /// <summary>
        /// loc311 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc311;
        
        /// <summary>
        /// loc3 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc3;
        
        /// <summary>
        /// tbOrgName 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox tbOrgName;
        
        /// <summary>
        /// rfv1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv1;
        
        /// <summary>
        /// loc94 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc94;
        
        /// <summary>
        /// ddlTimezone 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlTimezone;
        
        /// <summary>
        /// loc312 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc312;
        
        /// <summary>
        /// loc95 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc95;
        
        /// <summary>
        /// uSaFn 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox uSaFn;
        
        /// <summary>
        /// rfv2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv2;
        
        /// <summary>
        /// loc96 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc96;
        
        /// <summary>
        /// uSaLn 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox uSaLn;
        
        /// <summary>
        /// rfv3 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv3;
        
        /// <summary>
        /// loc97 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc97;
        
        /// <summary>
        /// uSaEm 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox uSaEm;
        
        /// <summary>
        /// rfv4 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv4;
        
        /// <summary>
        /// rev4 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator rev4;
        
        /// <summary>
        /// loc98 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc98;
        
        /// <summary>
        /// uSaEmC 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox uSaEmC;
        
        /// <summary>
        /// rfv6 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv6;
        
        /// <summary>
        /// cv6 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.CompareValidator cv6;
        
        /// <summary>
        /// loc99 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc99;
        
        /// <summary>
        /// uSaPw 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox uSaPw;
        
        /// <summary>
        /// rfv7 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv7;
        
        /// <summary>
        /// loc100 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc100;
        
        /// <summary>
        /// uSaPwC 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox uSaPwC;
        
        /// <summary>
        /// rfv8 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv8;
        
        /// <summary>
        /// cv8 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.CompareValidator cv8;
        
        /// <summary>
        /// loc92 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize loc92;
        
        /// <summary>
        /// Localize2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize Localize2;
        
        /// <summary>
        /// ddlproduct 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlproduct;
        
        /// <summary>
        /// hypCompare 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink hypCompare;
        
        /// <summary>
        /// captcha 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow captcha;
        
        /// <summary>
        /// litCaptcha 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litCaptcha;
        
        /// <summary>
        /// txtCaptcha 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCaptcha;
        
        /// <summary>
        /// lblErrmsg 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblErrmsg;
        
        /// <summary>
        /// OcCaptcha1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCCaptcha OcCaptcha1;
        
        /// <summary>
        /// btnSubmit 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSubmit;
        
        /// <summary>
        /// btnCancel 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCancel;
        
        /// <summary>
        /// form1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// Body 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        
        /// <summary>
        ///<para>If you are seeing a compilation error in this line saying that 'Profile' does not contain a definition for 'XXX', it is most likely because the spelling or capitalization  of the property name(s) in the &lt;profile&gt; configuration section does not match the spelling or capitalization of the property(s) in the dynamically generated 'Profile' property. To fix this error, please verify the spelling and capitalization  of your &lt;profile&gt; configuration properties.</para>
        ///<para>If you are still experiencing compilation issues after verifying  the configuration section, please try the following in order to force the regeneration of the dynamic Profile property: </para>
        ///<para>  1 - Manually edit this file (not the generated partial class file, which can be found in the 'Temporary ASP.NET Files' directory, or the dll). This will force the Website project to dynamically regenerate the partial class, and may surface compilation errors that were previously hidden. </para>
        ///<para>  2 - Clean the 'Temporary ASP.NET Files' directory and issue a full rebuild of the web site project.</para>
        ///<para>  3 - If you are not using a Website project, clean and rebuild your webapplication or library project, as applicable. </para>
        ///<para>  4 - If all else fails, remove AND add the 'Profile' property ,making sure to provide the exact type name and the correct spelling for the property name.</para>
        /// </summary>
        /// <remarks>
        ///<para>If you are seeing a compilation error in this line saying that &apos;Profile&apos; does not contain a definition for &apos;XXX&apos;, it is most likely because the spelling or capitalization  of the property name(s) in the &lt;profile&gt; configuration section does not match the spelling or capitalization of the property(s) in the dynamically generated &apos;Profile&apos; property. To fix this error, please verify the spelling and capitalization  of your &lt;profile&gt; configuration properties.</para>
        ///<para>If you are still experiencing compilation issues after verifying  the configuration section, please try the following in order to force the regeneration of the dynamic Profile property: </para>
        ///<para>  1 - Manually edit this file (not the generated partial class file, which can be found in the &apos;Temporary ASP.NET Files&apos; directory, or the dll). This will force the Website project to dynamically regenerate the partial class, and may surface compilation errors that were previously hidden. </para>
        ///<para>  2 - Clean the &apos;Temporary ASP.NET Files&apos; directory and issue a full rebuild of the web site project.</para>
        ///<para>  3 - If you are not using a Website project, clean and rebuild your webapplication or library project, as applicable. </para>
        ///<para>  4 - If all else fails, remove AND add the &apos;Profile&apos; property ,making sure to provide the exact type name and the correct spelling for the property name.</para>
        ///</remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            // Casts the current context's profile to the default profile type; if the configured
            // profile is of another type, this getter throws InvalidCastException.
            get {
                // Reads the profile of the current request each time it is called, so it is only
                // usable while an HTTP context is present.
                return ((global::System.Web.Profile.DefaultProfile)(Context.Profile));
            }
        }
        
        /// <summary>
        ///<para>If you are seeing a compilation error in this line saying that 'ApplicationInstance' does not contain a definition for 'XXX', it is most likely because the spelling or capitalization  of the property name(s) in the &lt;global.asax&gt; global.asax.cs or global.asax.vb file do not match the spelling or capitalization of the property(s) in the dynamically generated 'ApplicationInstance' property. To fix this error, please verify the spelling and capitalization  of the properties defined in global.asax.cs or global.asax.vb.</para>
        ///<para>If you are still experiencing compilation issues after verifying  global.asax.cs or global.asax.vb, please try the following in order to force the regeneration of the dynamic ApplicationInstance property: </para>
        ///<para>  1 - Manually edit this file (not the generated partial class file, which can be found in the 'Temporary ASP.NET Files' directory, or the dll). This will force the Website project to dynamically regenerate the partial class, and may surface compilation errors that were previously hidden. </para>
        ///<para>  2 - Clean the 'Temporary ASP.NET Files' directory and issue a full rebuild of the web site project.</para>
        ///<para>  3 - If you are not using a Website project, clean and rebuild your webapplication or library project, as applicable. </para>
        ///<para>  4 - If all else fails, remove AND add the 'ApplicationInstance' property ,making sure to provide the exact type name and the correct spelling for the property name.</para>
        /// </summary>
        /// <remarks>
        ///<para>If you are seeing a compilation error in this line saying that &apos;ApplicationInstance&apos; does not contain a definition for &apos;XXX&apos;, it is most likely because the spelling or capitalization  of the property name(s) in the &lt;global.asax&gt; global.asax.cs or global.asax.vb file do not match the spelling or capitalization of the property(s) in the dynamically generated &apos;ApplicationInstance&apos; property. To fix this error, please verify the spelling and capitalization  of the properties defined in global.asax.cs or global.asax.vb.</para>
        ///<para>If you are still experiencing compilation issues after verifying  global.asax.cs or global.asax.vb, please try the following in order to force the regeneration of the dynamic ApplicationInstance property: </para>
        ///<para>  1 - Manually edit this file (not the generated partial class file, which can be found in the &apos;Temporary ASP.NET Files&apos; directory, or the dll). This will force the Website project to dynamically regenerate the partial class, and may surface compilation errors that were previously hidden. </para>
        ///<para>  2 - Clean the &apos;Temporary ASP.NET Files&apos; directory and issue a full rebuild of the web site project.</para>
        ///<para>  3 - If you are not using a Website project, clean and rebuild your webapplication or library project, as applicable. </para>
        ///<para>  4 - If all else fails, remove AND add the &apos;ApplicationInstance&apos; property ,making sure to provide the exact type name and the correct spelling for the property name.</para>
        ///</remarks>
        protected new ASP.global_asax ApplicationInstance {
            // Casts the running application object to the type defined in global.asax; if the
            // application is of another type, this getter throws InvalidCastException.
            get {
                // Reads the application instance from the current request each time, so it is only
                // usable while an HTTP context is present.
                return ((ASP.global_asax)(Context.ApplicationInstance));
            }
        }
    }
}
