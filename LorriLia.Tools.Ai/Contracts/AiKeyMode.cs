namespace LorriLia.Tools.Ai.Contracts
{
    /// <summary>
    /// Passed through to the credential provider to choose which key to resolve.
    /// </summary>
    public enum AiKeyMode
    {
        UserProvided,
        Evaluation,
        System,
        // Names the service layer uses for the same modes.
        Byok = UserProvided, UserKey = UserProvided, Managed = Evaluation, SharedSystemKey = Evaluation
    }
}
