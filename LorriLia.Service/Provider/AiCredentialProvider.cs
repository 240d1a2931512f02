/*
 * Resolves the API key an AI provider call should use, chosen by key mode. Organization and
 * site-admin keys come from AI database records and are decrypted with OCSecurity. System keys are
 * read by provider name from application settings. The config helpers throw on a missing or
 * undecryptable setting instead of returning a value.
 */
using LorriLia.DBLayer.Ai;
using LorriLia.Tools.Ai.Abstractions;
using LorriLia.Tools.Ai.Contracts;
using LorriLia.Utils;
using System.Configuration;


namespace LorriLia.Service.Provider
{
    public class AiCredentialProvider : IAiCredentialProvider
    {
        /// <summary>
        /// Byok uses only organizationId, Managed uses neither argument, and System uses only
        /// provider.
        /// </summary>
        public string GetApiKey(string provider,int organizationId,AiKeyMode keyMode)
        {
            switch (keyMode)
            {
                case AiKeyMode.Byok:
                    // The organization id is passed as the group id, and the stored CustomApiKey
                    // is decrypted before it is returned.
                    var key = new AiDb().GetAiModelForGroupId(organizationId);
                    return OCSecurity.DecryptString(key.CustomApiKey) ;

                case AiKeyMode.Managed:
                    var keyman = new AiDb().GetAiModelFromSiteAdmin();
                    return OCSecurity.DecryptString(keyman.CustomApiKey);

                case AiKeyMode.System:
                    return  GetSystemKey(provider);

                default:
                    // An undefined enum value, such as an out-of-range integer cast, throws
                    // instead of yielding a key.
                    throw new System.InvalidOperationException();
            }
        }

        private string DecryptFromConfig(string configKey)
        {
            string encrypted = ConfigurationManager.AppSettings[configKey];
            // A setting that is absent or empty fails here, and the message names the setting.
            if (string.IsNullOrEmpty(encrypted))
                throw new System.InvalidOperationException(
                    "Configuration key '" + configKey + "' is missing or empty.");
            string plain = OCSecurity.DecryptString(encrypted);
            // An empty decryption result counts as a failure.
            if (string.IsNullOrEmpty(plain))
                throw new System.InvalidOperationException(
                    "Key could not be decrypted: " + encrypted);
            return plain;
        }

        private string GetEvaluationKeyFromConfig(string provider)
        {
            switch (provider)
            {
                // The match is case-sensitive, so "OpenAI" falls to the NotSupportedException.
                case "openai":
                   
                    return DecryptFromConfig("AI.Evaluation.ApiKey");

                default:
                    throw new System.NotSupportedException(provider);
            }
        }
        private string GetSystemKey(string provider)
        {
            // These keys are returned as stored, without decryption. An unmatched or differently
            // cased provider, or a missing setting, gives null.
            switch (provider)
            {
                case "openai":
                    return System.Configuration.ConfigurationManager.AppSettings["AI.OpenAI.ApiKey"];

                case "gemini":
                    return System.Configuration.ConfigurationManager.AppSettings["AI.Gemini.ApiKey"];           
                   
                case "grok":
                    return System.Configuration.ConfigurationManager.AppSettings["AI.Grok.ApiKey"];

                default:
                    return null;
            }
        }

    }
}
