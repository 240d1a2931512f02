/*
 * Holds a display name and address pair, converting to and from MimeKit mailbox addresses and
 * strings of the form "Name <address>". Parse tries the bracket form first, falls back to a bare
 * address accepted by Constants.IsValidEmailAddress, and otherwise returns the Unknown
 * placeholder. TryParse instead requires an '@' and defers to MailboxAddress.TryParse.
 */
using MimeKit;
using Newtonsoft.Json;
using LorriLia.Utils;
using System;
using System.Net.Mail;

namespace LorriLia.Component.EMail
{
    public class EmailAddressInfo
    {
        public EmailAddressInfo()
        {
        }

        public EmailAddressInfo(string email)
        {
            // A null or empty input takes Unknown's address. Name is then the part before the
            // first '@'.
            Email = string.IsNullOrEmpty(email) ? Unknown.Email : email;
            Name = NameFromEmail;
        }

        public EmailAddressInfo(string name, string email)
        {
            Name = name;
            Email = email;
        }

        public EmailAddressInfo(MailboxAddress mailboxAddress)
        {
            Name = mailboxAddress.Name;
            Email = mailboxAddress.Address;
        }

        public EmailAddressInfo(InternetAddress internetAddress)
        {
            // The address is formatted to text and re-read through Parse, so an unparsable one
            // ends up with Unknown's name and address.
            string emailAddress = internetAddress.ToString();
            EmailAddressInfo emailAddressInfo = Parse(emailAddress);
            Name = emailAddressInfo.Name;
            Email = emailAddressInfo.Email;
        }

        public static EmailAddressInfo Unknown
        {
            get
            {
                // A new instance is built on every read, so changing the result never affects
                // other callers.
                return new EmailAddressInfo("Unknown", "Unknown@unknown.com");
            }
        }

        public string Name { get; set; }
        public string Email { get; set; }
        public string VisualName
        {
            get
            {
                // Name is shown unless it is empty or just repeats the address. In those cases the
                // local part is shown instead.
                return Name.Length > 0 && Name != Email ? Name : NameFromEmail;
            }
        }
        public string NameFromEmail
        {
            get
            {
                string[] emailParts = Email.Split('@');
                // With no '@', the whole Email is returned.
                return emailParts[0];
            }
        }

        public override string ToString()
        {
            return $"{Name} <{Email}>";
        }

        [JsonIgnore]
        public MailboxAddress MailBoxAddress
        {
            get
            {
                return new MailboxAddress(Name,Email);
            }
        }

        public static bool TryParse(string input, out EmailAddressInfo emailAddressInfo)
        {
            MailboxAddress mailboxAddress = null;
            emailAddressInfo = null;

            // The '@' check runs first and short-circuits, so input without one fails without
            // reaching MimeKit.
            bool result = (input.IndexOf('@') != -1 && MailboxAddress.TryParse(input, out mailboxAddress));
            if (result)
            {
                emailAddressInfo = new EmailAddressInfo(mailboxAddress);
            }
            return result;
        }

        public static EmailAddressInfo Parse(string input)
        {
            try
            {
                int left_angle_bracket_pos = input.IndexOf('<');
                if (left_angle_bracket_pos == -1)
                    throw new FormatException("Invalid address format");

                int right_angle_bracket_pos = input.IndexOf('>', left_angle_bracket_pos);
                if (right_angle_bracket_pos == -1)
                    throw new FormatException("Invalid address format");

                // Structure: Name <address>
                string name = input.Substring(0, left_angle_bracket_pos).TrimEnd();
                // The name is the text before the first '<', trimmed at its end and with double
                // quotes removed. The address is the text up to the first '>' after it. For
                // example, "\"Sales Team\" <x>" gives the name Sales Team and the address x.
                string address = input.Substring(
                    left_angle_bracket_pos + 1,
                    right_angle_bracket_pos - (left_angle_bracket_pos + 1)
                    );

                return new EmailAddressInfo(name.Replace("\"", string.Empty), address);
            }
            catch (Exception)
            {
                // Any failure lands here, including the FormatException for missing brackets. The
                // input is then taken as a bare address if it validates.
                if (Constants.IsValidEmailAddress(input))
                {
                    return new EmailAddressInfo(input);
                }
            }
            // Input that fits neither form yields the Unknown placeholder.
            return Unknown;
        }
    }
}
