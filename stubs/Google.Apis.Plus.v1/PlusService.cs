// Stand-in for Google.Apis.Plus.v1 (see the csproj): the OAuth scopes of PlusService.
namespace Google.Apis.Plus.v1
{
    public class PlusService
    {
        public class Scope
        {
            public static string PlusLogin = "https://www.googleapis.com/auth/plus.login";
            public static string UserinfoEmail = "https://www.googleapis.com/auth/userinfo.email";
            public static string UserinfoProfile = "https://www.googleapis.com/auth/userinfo.profile";
        }
    }
}

namespace Google.Apis.Plus.v1.Data
{
    /// <summary>The Plus data namespace, which callers import; no data type of it is used.</summary>
    public class Person
    {
        public string Id { get; set; }
    }
}
