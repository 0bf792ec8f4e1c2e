/*
 * Carries a failed REST call's HTTP status code, status description and raw response body as an
 * exception, optionally with parsed error messages.
 */
using System;
using System.Net;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service
{
    public class RestResponseException : Exception
    {
        public HttpStatusCode StatusCode { get; private set; }
        public string StatusDescription { get; private set; }
        public ErrorMessages ErrorMessages { get; private set; }
        public string ResponseBody { get; private set; }

        /// <summary>
        /// Used when no parsed error messages are available. ErrorMessages stays null in that case,
        /// so callers must check it before enumerating.
        /// </summary>
        public RestResponseException(HttpStatusCode statusCode, string statusDescription, string responseBody)
        {
            StatusCode = statusCode;
            StatusDescription = statusDescription;
            ResponseBody = responseBody;
        }

        public RestResponseException(HttpStatusCode statusCode, string statusDescription, ErrorMessages errorMessages, string responseBody)
        {
            StatusCode = statusCode;
            StatusDescription = statusDescription;
            ErrorMessages = errorMessages;
            ResponseBody = responseBody;
        }
    }
}
