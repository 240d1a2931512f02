namespace LorriLia.BusinessLayer.Extranet
{
    /// <summary>
    /// Customer portal feature ids (the featureId of extranet items). Invoice is a chosen number
    /// among the item-sharing features (48 and up; 50 is the issues web form).
    /// </summary>
    public enum ExtranetFeature
    {
        Invoice = 49
    }
}
