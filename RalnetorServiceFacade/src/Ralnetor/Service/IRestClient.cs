using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service
{
    /// <summary>
    /// The client every facade sends through. Urls given to AtUrl are relative to the base url.
    /// </summary>
    public interface IRestClient
    {
        /// <summary>
        /// The base url, ending in '/', so a relative path can be appended straight onto it.
        /// </summary>
        string GetBaseUrl();

        /// <summary>
        /// Sets a header on every later request, replacing an earlier value of the same name.
        /// </summary>
        void WithHeader(string name, string value);

        IRestRequest AtUrl(string uri);
    }

    /// <summary>
    /// One url of the service, on which a verb is called to send the request.
    /// </summary>
    public interface IRestRequest
    {
        Task<RestResponse<T>> Get<T>();
        Task<RestResponse<T>> Head<T>();
        Task<RestResponse<TResult>> Post<TBody, TResult>(TBody body);
        Task<RestResponse<TResult>> Put<TBody, TResult>(TBody body);
        Task<RestResponse<TResult>> Put<TResult>();
        Task<RestResponse<NoResponse>> Delete();

        /// <summary>
        /// Posts a batch and reads each part of the answer as the type given for its request id.
        /// </summary>
        Task<TResult> PostBatch<TBody, TResult>(TBody body, Dictionary<int, Type> returnTypeByRequestId);
    }
}
