/*
 * Carries one feature's id, name, admin and user control strings, argument, application id,
 * category and a Restrictions value, with no logic of its own.
 */
using System;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.BusinessLayer.Extranet
{
    public class FeatureInfo
    {
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public string AdminControl { get; set; }
        public string Argument { get; set; }
        public string UserControl { get; set; }
        public int ApplicationId { get; set; }
        public Restrictions Restriction { get; set; }
        public string Category { get; set; }
    }
}
