/*
 * Reads EXCEPTION_STACKTRACE_STATUS once, when the type is first used; a missing key yields false.
 */
using System;
using System.Web.Configuration;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        public static bool EXCEPTION_STACKTRACE_STATUS = Convert.ToBoolean(WebConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]);
    }
}
