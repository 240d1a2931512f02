namespace LorriLia.Tools.Ai.Contracts
{
    /// <summary>
    /// Passed through to the credential provider to choose which key to resolve.
    /// </summary>
    public enum AiKeyMode
    {
        UserProvided,
        Evaluation,
        System
    }
}
