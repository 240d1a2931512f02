/*
 * Declares an empty configuration class that has no members.
 */
using System.Web;

namespace LorriLia.Configuration
{
    public class WebConfig
    {

    }
}
