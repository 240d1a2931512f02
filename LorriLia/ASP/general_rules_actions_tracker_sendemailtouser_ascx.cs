/*
 * Builds a user control in code that shows a "Send email to" label followed by a filterable combo
 * box and a short note. The constructor records the control's app-relative path, and
 * FrameworkInitialize runs the base setup and then BuildControlTree. Each builder stores its new
 * control in a field (loc22, cmbEmailTo), so the code it inherits can reach them.
 */
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

namespace ASP
{
    public class general_rules_actions_tracker_sendemailtouser_ascx : LorriLia.General.Rules.Actions.Tracker.SendEmailToUser
    {
        public general_rules_actions_tracker_sendemailtouser_ascx()
        {
            // Set in the constructor, so the path is in place before initialization starts.
            AppRelativeVirtualPath = "~/General/Rules/Actions/Tracker/SendEmailToUser.ascx";
        }

        #region Properties

        protected DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return (DefaultProfile)Context.Profile;
            }
        }

        #endregion

        #region Overrides

        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false stops handlers such as Page_Load from being wired up
                // automatically by name.
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs after the base setup, so loc22 and cmbEmailTo are assigned before later
            // lifecycle code uses them.
            BuildControlTree(this);
        }

        #endregion

        #region Control Tree

        private Localize BuildSendEmailToLabel()
        {
            var label = new Localize();
            loc22 = label;
            label.ID = "loc22";
            label.Text = "Send email to";
            return label;
        }

        private RadComboBox BuildEmailToComboBox()
        {
            var comboBox = new RadComboBox();
            cmbEmailTo = comboBox;
            // The skin is applied first, so the explicit settings below override its values.
            comboBox.ApplyStyleSheetSkin(Page);
            comboBox.ID = "cmbEmailTo";
            comboBox.RegisterWithScriptManager = false;
            comboBox.DropDownAutoWidth = RadComboBoxDropDownAutoWidth.Enabled;
            comboBox.Width = new Unit(350d, UnitType.Pixel);
            comboBox.Filter = RadComboBoxFilter.Contains;
            comboBox.HighlightTemplatedItems = true;
            // Every change of selection posts the page back to the server.
            comboBox.AutoPostBack = true;
            return comboBox;
        }

        private void BuildControlTree(general_rules_actions_tracker_sendemailtouser_ascx control)
        {
            IParserAccessor parser = control;
            // The controls render in the order they are added: label, line breaks, combo box, then
            // the note.
            parser.AddParsedSubObject(BuildSendEmailToLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(BuildEmailToComboBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n<span># - Customer Portal users</span>\r\n"));
        }

        #endregion
    }
}
