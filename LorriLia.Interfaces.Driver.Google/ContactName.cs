/*
 * Holds a contact's name as prefix, first and last parts, either given directly or split out of
 * one full-name string.
 */
using Google.GData.Extensions;
using LorriLia.Tools.Utility;
using System;
using System.Data.Common;
using System.Security;
using static Google.Apis.Requests.BatchRequest;
using Exception = LorriLia.Tools.Utility.MyException;
namespace LorriLia.Interfaces.Driver.Google
{
    public class ContactName
    {
        public string Prefix { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public ContactName()
        {
            Prefix = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
        }

        public ContactName(string prefix, string firstName, string lastName)
        {
            Prefix = prefix;
            FirstName = firstName;
            LastName = lastName;
        }

        /// <summary>
        /// Splits on single spaces. A leading honorific from the list, matched case-insensitively
        /// with trailing dots removed, becomes Prefix; the next token is FirstName, the last token
        /// is LastName, and middle tokens are dropped. Example: "Dr. Jane Q Doe" gives Prefix "Dr",
        /// FirstName "Jane", LastName "Doe". Parts not found stay null, so "Jane" leaves Prefix and
        /// LastName null, unlike the empty-string defaults of the other constructors.
        /// </summary>
        public ContactName(string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
            {
                LastName = Prefix = FirstName = string.Empty;
            }
            else
            {
                var splits = fullName.Split(' ');
                var prefixExist = false;
                var prefixes = new[] { "sir", "mr", "mrs", "ms", "dr", "prof", "capt", "lt" }; //order them in expected usage order

                foreach (var prefix in prefixes)
                    if (splits[0].TrimEnd('.').ToLower() == prefix)
                    {
                        prefixExist = true;
                        Prefix = splits[0].TrimEnd('.');
                        break;
                    }

                if (prefixExist)
                {
                    if (splits.Length > 1)
                        FirstName = splits[1];
                    if (splits.Length > 2)
                        LastName = splits[splits.Length - 1];
                }
                else
                {
                    FirstName = splits[0];
                    if (splits.Length > 1)
                        LastName = splits[splits.Length - 1];
                }
            }
        }
    }
}
