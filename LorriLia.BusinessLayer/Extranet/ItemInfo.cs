/*
 * Holds one extranet item's data for the business layer. It is created either empty or from a
 * DataRow whose named columns fill the item, feature, permission and creator fields.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet
{
    public class ItemInfo
    {
        /// <summary>
        /// Only the permission collection is created, so IsPublic can read Permissions; every other
        /// property keeps its default value.
        /// </summary>
        public ItemInfo()
        {
            Permissions = new PermissionItemCollection();
        }
       
        public ItemInfo(DataRow dataRow)
        {
            // item_id, is_active and show are unboxed directly, so each column must hold exactly
            // an int or bool, while featureId goes through Convert.ToInt32 and accepts other
            // numeric types.
            ItemId = (int)dataRow["item_id"];
            AppName = dataRow["appName"].ToString();
            ItemName = dataRow["itemName"].ToString();

            FeatureId = Convert.ToInt32(dataRow["featureId"]);                            
            FeatureName = dataRow["featureName"].ToString();
            FeatureIcon = dataRow["faIcon"].ToString();
            Active = (bool)dataRow["is_active"];
            Show = (bool)dataRow["show"];

            Permissions = new PermissionItemCollection();
            // The boxed protection value must have the enum's underlying type for this cast to
            // succeed.
            Permissions.ItemPermission = (Utility.ItemPermission)dataRow["protection"];

            // These four columns are passed with a fallback value each: NotAvailable, an empty
            // string or DateTime.MinValue.
            UserId = OCConvert.ReplaceDBNull(dataRow["createdUserId"], Constants.NotAvailable);
            UserName = OCConvert.ReplaceDBNull(dataRow["userName"], string.Empty);
            CreatedDate = OCConvert.ReplaceDBNull(dataRow["createdDate"], DateTime.MinValue);
            ViewerShareId = OCConvert.ReplaceDBNull(dataRow["viewerShareId"], Constants.NotAvailable);
        }

        #region public properties        

        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public string ExternalUrl { get; set; }
        public string ItemDetailXml { get; set; }
        public int AppId { get; set; }
        public string AppName { get; set; }
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public string FeatureIcon { get; set; }
        public bool Show { get; set; }
        public bool Active { get; set; }        
        public PermissionItemCollection Permissions { get; set; }        
        public Utility.Restrictions Restrictions { get; set; }
        public string AdminControlLocation { get; set; }
        public string UserControlLocation { get; set; }
        public string UserName { get; set; }
        public int UserId { get; set; }
        public DateTime CreatedDate { get; set; }   
        /// <summary>
        /// Computed on each read from Permissions, so it follows later changes to ItemPermission
        /// and cannot be set directly.
        /// </summary>
        public bool IsPublic { get { return Permissions.ItemPermission == Utility.ItemPermission.Public; } }
        public int SecondaryId { get; set; }
        public int ViewerShareId { get; set; }
        #endregion 
    }
}
