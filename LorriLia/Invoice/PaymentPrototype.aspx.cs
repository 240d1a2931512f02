/*
 * Declares a page class in the LorriLia.Invoice namespace that adds no members, so all of its
 * behavior comes from its base class OCPage.
 */
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Resources;
using Newtonsoft.Json;

using LorriLia.General;
using LorriLia.Component;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.Tools.Utility;


namespace LorriLia.Invoice
{
    public class PaymentPrototype : OCPage
    {
    }
}
