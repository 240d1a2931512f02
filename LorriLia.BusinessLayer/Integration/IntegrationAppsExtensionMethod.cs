using System;

namespace LorriLia.BusinessLayer.Integration
{
    static class IntegrationAppsExtensionMethod
    {
        /// <summary>
        /// Reads an app stored by name; an unknown name gives the first app (AmazonSes).
        /// </summary>
        public static IntegrationApps GetIntegrationApp(this string integrationApp)
        {
            IntegrationApps x;
            Enum.TryParse(integrationApp, out x);
            return x;
        }
    }
}
