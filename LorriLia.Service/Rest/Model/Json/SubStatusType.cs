/*
 * Sub-status codes for REST responses, spaced in steps of ten within the range noted below.
 */
using System.Net.Http;

namespace LorriLia.Service.Rest.Model.Json
{
    public enum SubStatusType
    {
        // Support upto 999 Errors
        None = 0,
        Incorrect_Credential = 100,
        Expired_Token = 110,
        Invalid_Token = 120,
        Invalid_Header = 130,
        Invalid_Edition = 140,
    }
}
