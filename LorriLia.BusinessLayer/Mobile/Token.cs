/*
 * Carries an API key and a time in Unix seconds as an encrypted JSON string. ToEncryptedToken
 * serializes and then encrypts. The string constructor reverses this and compares the time with
 * OCDateTime.ExpirationUnixNow.
 */
using Newtonsoft.Json;
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.Mobile
{
  [Serializable]
  public class Token
  {
    private static readonly int GracePeriodInSeconds = 10;

    public string ApiKey { get; set; }
    public long TokenUnixEpochSeconds { get; set; }

    /// <summary>
    /// JsonIgnore keeps the three status flags out of the encrypted payload.
    /// </summary>
    [JsonIgnore]
    public bool IsValid { get; private set; } = true;

    [JsonIgnore]
    public string ErrorMessage { get; private set; } = string.Empty;

    [JsonIgnore]
    public bool IsExpired { get; private set; } = false;

    public Token() { }

    /// <summary>
    /// For JSON serialization / deserialization
    /// </summary>
    [JsonConstructor]
    public Token(string apiKey, long ticks)
    {
      ApiKey = apiKey;
      TokenUnixEpochSeconds = ticks;
    }

    /// <summary>
    /// Any exception from decryption or parsing is caught and sets IsValid false; an expired token
    /// still has IsValid true, so callers must check both flags.
    /// </summary>
    public Token(string encryptedToken)
    {
      try
      {
        string tokenJson = OCSecurity.DecryptString(encryptedToken);
        Token token = JsonConvert.DeserializeObject<Token>(tokenJson);
        ApiKey = token.ApiKey;
        TokenUnixEpochSeconds = token.TokenUnixEpochSeconds;

        // Example: stored seconds one below ExpirationUnixNow marks it expired; an equal value
        // does not.
        if (TokenUnixEpochSeconds < OCDateTime.ExpirationUnixNow)
        {
          IsExpired = true;
          ErrorMessage = "Token has expired";
        }
      }
      catch
      {
        IsValid = false;
        ErrorMessage = "Token is invalid";
      }
    }

    public static string ToEncryptedToken(Token token)
    {
      string tokenJson = JsonConvert.SerializeObject(token);
      return OCSecurity.EncryptString(tokenJson);
    }
  }
}
