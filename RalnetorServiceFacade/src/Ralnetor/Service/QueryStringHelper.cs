using System;
using System.Collections.Generic;
using System.Text;

namespace Ralnetor.Service.Facade
{
    internal static class QueryStringHelper
    {
        /// <summary>
        /// Pairs whose value is null are dropped. The first kept pair gets "?" and the rest
        /// "&amp;". For {a=1, b=null, c=x} the result is "?a=1&amp;c=x". An empty or all-null
        /// dictionary gives an empty string.
        /// </summary>
        public static string BuildQueryStrings(this Dictionary<string, object> parameters)
        {
            var queryStringBuilder = new StringBuilder();

            foreach (var kvp in parameters)
            {
                var queryFragment = BuildQueryStringFragment(kvp.Key, kvp.Value);

                if (!string.IsNullOrEmpty(queryFragment))
                {
                    queryStringBuilder.Append(queryStringBuilder.Length == 0 ? "?" : "&");

                    queryStringBuilder.Append(queryFragment);
                }
            }

            return queryStringBuilder.ToString();
        }

        private static string BuildQueryStringFragment(string name, object value)
        {
            if (value == null)
            {
                return null;
            }
            
            // DateTime uses the round-trip "o" format, keeping fractional seconds and the offset
            // or kind. The plus sign of an offset is encoded, else the server reads it as a space.
            if (value is DateTime date)
            {
                return name + "=" + date.ToString("o").Replace("+", "%2B");
            }

            return string.Format("{0}={1}", name, Uri.EscapeDataString(value.ToString()));
        }
    }
}
