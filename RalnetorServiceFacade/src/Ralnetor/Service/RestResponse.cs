using System.Net;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service
{
    /// <summary>
    /// Set only through the constructor, so it is read-only to callers. It carries both the parsed
    /// object and the raw body.
    /// </summary>
    public class RestResponse<T>
    {
        public RestResponse(HttpStatusCode statusCode, T responseObj, ErrorMessages errorMessages, string responseBody, string statusDescription)
        {
            StatusCode = statusCode;
            ResponseObject = responseObj;
            ErrorMessages = errorMessages;
            ResponseBody = responseBody;
            StatusDescription = statusDescription;
        }

        /// <summary>
        /// Status code
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }

        public string StatusDescription { get; private set; }

        /// <summary>
        /// The Response Object returned when a successful response happens.
        /// </summary>
        public T ResponseObject { get; private set; }
        
        /// <summary>
        /// Error messages returned when there are any.
        /// </summary>
        public ErrorMessages ErrorMessages { get; private set; }
        
        /// <summary>
        /// The raw body is kept so the content can still be inspected when ResponseObject holds
        /// only its default.
        /// </summary>
        public string ResponseBody { get; private set; }
    }
}
