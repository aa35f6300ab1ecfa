/*
 * Throws ArgumentNullException naming the parameter when the value is null, and otherwise does
 * nothing.
 */
using System;

namespace Newtonsoft.Json.Utilities
{
    internal static class ValidationUtils
    {
        public static void ArgumentNotNull(object value, string parameterName)
        {
            if (value == null)
                throw new ArgumentNullException(parameterName);
        }
    }
}
