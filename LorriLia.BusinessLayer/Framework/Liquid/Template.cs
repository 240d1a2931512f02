using DotLiquid;
using LorriLia.BusinessLayer.Framework.Liquid.ExpensePreview;
using LorriLia.BusinessLayer.Framework.Liquid.SlackNotification;
using LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid
{
    /// <summary>
    /// Renders a template against one model object; the rendered text is kept in Output and nothing
    /// else is retained after construction.
    /// </summary>
    [SecurityCritical]
    public class Template
    {
        #region Properties

        public string Output { get; private set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Contructor for template output
        /// </summary>
        /// <param name="preview">Preview Details</param>
        /// <param name="templateContent">Template Content</param>
        public Template(TimesheetPreview.Preview preview, string templateContent)
        {
            // RegisterFilter is global to DotLiquid, so every construction registers Filter again
            // for all templates in the process.
            DotLiquid.Template.RegisterFilter(typeof(Filter));
            DotLiquid.Template template = DotLiquid.Template.Parse(templateContent);
            // The model is exposed to the template under the variable name "preview", so templates
            // must refer to preview.field rather than to the fields directly.
            Output = template.Render(Hash.FromAnonymousObject(new { preview }));
        }
        /// <summary>
        /// Contructor for template output
        /// </summary>
        /// <param name="preview">Preview Details</param>
        /// <param name="templateContent">Template Content</param>
        public Template(ExpensePreview.Preview preview, string templateContent)
        {
            DotLiquid.Template.RegisterFilter(typeof(Filter));
            DotLiquid.Template template = DotLiquid.Template.Parse(templateContent);
            Output = template.Render(Hash.FromAnonymousObject(new { preview }));
        }
        /// <summary>
        /// Constructor for slack notification template ouput
        /// </summary>
        /// <param name="activityTrackerInfo">Activity tracker notification data</param>
        /// <param name="templateContent">Template Data</param>
        public Template(ActivityTrackerInfo activityTrackerInfo, string templateContent)
        {
            DotLiquid.Template.RegisterFilter(typeof(Filter));
            DotLiquid.Template template = DotLiquid.Template.Parse(templateContent);
            // Here the template variable is named "activityTrackerInfo", unlike the preview
            // constructors.
            Output = template.Render(Hash.FromAnonymousObject(new { activityTrackerInfo }));
        }
        #endregion
    }
}
