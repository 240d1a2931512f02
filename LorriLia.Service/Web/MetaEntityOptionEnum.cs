/*
 * Bit flags for entity metadata options; values combine with |, so both options together equal 3.
 */
using System;
using LorriLia.BusinessLayer;
using LorriLia.Utils;

namespace LorriLia.Service.Web
{
    [Flags]
    public enum MetaEntityOptionEnum
    {
        None = 0,
        FilterRestrictedAccount = 1 << 0, // Bit1
        FromRestApi = 1 << 1, // Bit2
    }
}
