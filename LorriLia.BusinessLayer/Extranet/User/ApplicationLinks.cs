using System.Collections.Generic;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet.User
{
    /// <summary>
    /// The portal links of one application (feature) of a group, in insertion order.
    /// </summary>
    public partial class ApplicationLinks
    {
        private readonly ApplicationLinksCollection _owner;

        public ApplicationLinks(string appName, string featureName, string featureIcon, ApplicationLinksCollection owner)
        {
            AppName = appName;
            FeatureName = featureName;
            FeatureIcon = featureIcon;
            _owner = owner;
            Links = new List<ApplicationLink>();
        }

        public string AppName { get; private set; }
        public string FeatureName { get; private set; }
        public string FeatureIcon { get; private set; }
        public List<ApplicationLink> Links { get; private set; }

        /// <summary>
        /// Adds a link to the portal page of the item; the address carries the owner's group id,
        /// the item id and the application id, encrypted.
        /// </summary>
        public ApplicationLink Add(int itemId, string itemName, int appId)
        {
            var link = new ApplicationLink(itemName, new OCResources().AppPath("CustomerPortal/users/Feature.aspx") + "?id=" + new ExSecurity(_owner.GroupID, itemId, appId).EncryptedId);
            Links.Add(link);
            return link;
        }
    }

    public partial class ApplicationLink
    {
        public ApplicationLink(string itemName, string url)
        {
            ItemName = itemName;
            Url = url;
        }

        public string ItemName { get; private set; }
        public string Url { get; private set; }
    }
}
