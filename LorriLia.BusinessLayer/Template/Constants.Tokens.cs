using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Template
{
    /// <summary>
    /// The {{Object.Field}} tokens templates can use. Field names are those the template code fills
    /// (TemplateDB.AddLorriLiaConstants/AddRecipientUser) or reads from GetTemplateSystemValuesSP's columns.
    /// </summary>
    public static partial class Constants
    {
        private static readonly Dictionary<ItemConstants, string> EntityAttributes = new Dictionary<ItemConstants, string>
        {
            { ItemConstants.LorriLiaConstant, "LorriLiaUrl,ProductVersion,AdminEmailAddress,ShowAttachments" },
            { ItemConstants.EmailRecipientUser, "FirstName,LastName,FullName,EmailAddress" },
            { ItemConstants.LoginUser, "FullName,EmailAddress" },
            { ItemConstants.Event, "StartDateTime,EndDateTime,RepeatInfoText" },
            { ItemConstants.Announcement, "Description" },
            { ItemConstants.Campaign, "WebPreviewUrl,UnSubscribeUrl" }
        };

        /// <summary>The object's token fields, comma separated (empty for an object with none known).</summary>
        public static ObjectItem GetEntityAttributes(ItemConstants item)
        {
            string values;
            return new ObjectItem(item, EntityAttributes.TryGetValue(item, out values) ? values : string.Empty);
        }

        /// <summary>
        /// The objects a template type can use: the sender, the recipient and the common constants,
        /// and the object of the same name as the type (CalendarEvent: Event, CampaignMail: Campaign).
        /// </summary>
        public static ObjectItem[] GetEntityItems(TemplateType templateType)
        {
            var items = new List<ObjectItem> { GetEntityAttributes(ItemConstants.LoginUser), GetEntityAttributes(ItemConstants.EmailRecipientUser), GetEntityAttributes(ItemConstants.LorriLiaConstant) };
            string name = LorriLia.BusinessLayer.Framework.Constants.FirstName(templateType);
            name = name == "CalendarEvent" ? "Event" : name == "CampaignMail" ? "Campaign" : name;
            ItemConstants item;
            if (Enum.TryParse(name, out item) && !items.Exists(i => i.Name == item))
                items.Add(GetEntityAttributes(item));
            return items.ToArray();
        }

        /// <summary>The SMS text of a system template: its name split into words, from the resources.</summary>
        public static string GetSystemTemplateSMS(TemplateNameId templateNameId)
        {
            return new OCResources()[Regex.Replace(LorriLia.BusinessLayer.Framework.Constants.FirstName(templateNameId), "(\\B[A-Z])", " $1")];
        }
    }
}
