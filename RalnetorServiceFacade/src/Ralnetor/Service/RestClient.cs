/*
 * Sends HTTP requests with JSON bodies and returns typed answers. AtUrl only wraps a relative url
 * in a RestRequest, and every verb on it goes through the shared Send. Send writes the body, reads
 * the answer into a RestResponse, and decides whether a failure is returned or thrown. Headers set
 * through WithHeader or SetCredentials live on the one HttpClient, so they reach every later call,
 * including calls from RestRequest objects handed out earlier. PostBatch adds a second step after
 * Send: it turns each part's untyped answer into the type registered for that part's request id.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service
{
    /// <summary>
    /// Sends the facades' requests over HTTP under one base url, with bodies written and read as
    /// JSON. Timeout is in milliseconds.
    /// </summary>
    public class RestClient : IRestClient
    {
        /// <summary>
        /// Holds the base address, the timeout and the default headers that every request from this
        /// client uses.
        /// </summary>
        private readonly HttpClient httpClient;
        /// <summary>
        /// When true, a failure whose body cannot be read as an error list throws instead of being
        /// returned.
        /// </summary>
        private readonly bool shouldValidateResponse;

        public RestClient(string baseUri, int timeout, bool shouldValidateResponse)
        {
            // The trailing slash matters because relative urls resolve against the base. Without
            // it, a base of .../RalnetorService with "CRM/Aliases" would replace the last segment
            // and give .../trunk/CRM/Aliases. The timeout is in milliseconds, so 10000 means 10
            // seconds.
            httpClient = new HttpClient
            {
                BaseAddress = new Uri(baseUri.EndsWith("/") ? baseUri : baseUri + "/"),
                Timeout = TimeSpan.FromMilliseconds(timeout)
            };
            this.shouldValidateResponse = shouldValidateResponse;
        }

        public string GetBaseUrl()
        {
            return httpClient.BaseAddress.ToString();
        }

        public void WithHeader(string name, string value)
        {
            // TryAddWithoutValidation appends to an existing header, so the old value is removed
            // first. Otherwise a second call would send both values.
            httpClient.DefaultRequestHeaders.Remove(name);
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation(name, value);
        }

        public void SetCredentials(UserCredentials userCredentials)
        {
            // Replaces any earlier Authorization value, so the latest credentials apply to all
            // later calls.
            WithHeader("Authorization", userCredentials.GetAuthHeaderString());
        }

        public IRestRequest AtUrl(string uri)
        {
            // Only records the url; nothing is sent until a verb method is called.
            return new RestRequest(this, uri);
        }

        /// <summary>
        /// A string body is sent as it is (it holds JSON already). A success is read into T; a string
        /// T takes the body as it is and NoResponse is not read. A failure carries the server's
        /// error list; a failure with no error list in its body throws when responses are validated.
        /// </summary>
        private async Task<RestResponse<T>> Send<T>(HttpMethod method, string uri, object body)
        {
            using (var request = new HttpRequestMessage(method, uri))
            {
                if (body != null)
                {
                    // A string is sent unchanged because serializing it again would turn
                    // {"Name":"Blue"} into a quoted JSON string literal.
                    request.Content = new StringContent(body as string ?? JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                // A non-success status does not throw here; the status is checked below.
                using (var response = await httpClient.SendAsync(request))
                {
                    // The body is read before branching, so successes and failures both keep the
                    // raw text in ResponseBody.
                    var responseBody = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode)
                    {
                        // For NoResponse the body is not parsed, so an empty 204 answer needs no
                        // valid JSON. For string the raw text is returned, so a custom resource
                        // comes back exactly as it was sent.
                        var responseObject = typeof(T) == typeof(NoResponse) ? default(T)
                            : typeof(T) == typeof(string) ? (T)(object)responseBody
                            : JsonConvert.DeserializeObject<T>(responseBody);
                        return new RestResponse<T>(response.StatusCode, responseObject, null, responseBody, response.ReasonPhrase);
                    }

                    // Reached for any status outside 200–299.
                    var errorMessages = ReadErrorMessages(responseBody);
                    // When validation is off, the caller gets the status with ErrorMessages
                    // possibly null.
                    if (errorMessages == null && shouldValidateResponse)
                    {
                        throw new RestResponseException(response.StatusCode, response.ReasonPhrase, responseBody);
                    }
                    // On failure ResponseObject is default(T), so callers must check StatusCode or
                    // ErrorMessages first.
                    return new RestResponse<T>(response.StatusCode, default(T), errorMessages, responseBody, response.ReasonPhrase);
                }
            }
        }

        private static ErrorMessages ReadErrorMessages(string responseBody)
        {
            // A body that is not a JSON error list, such as an HTML page or an object, becomes
            // null here. That is how Send tells "no error list" apart from a parsed one.
            try
            {
                return JsonConvert.DeserializeObject<ErrorMessages>(responseBody);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// Each call builds a new HttpRequestMessage, so one instance can be reused for several
        /// sends.
        /// </summary>
        private class RestRequest : IRestRequest
        {
            private readonly RestClient client;
            private readonly string uri;

            public RestRequest(RestClient client, string uri)
            {
                this.client = client;
                this.uri = uri;
            }

            public Task<RestResponse<T>> Get<T>()
            {
                return client.Send<T>(HttpMethod.Get, uri, null);
            }

            public Task<RestResponse<T>> Head<T>()
            {
                return client.Send<T>(HttpMethod.Head, uri, null);
            }

            public Task<RestResponse<TResult>> Post<TBody, TResult>(TBody body)
            {
                return client.Send<TResult>(HttpMethod.Post, uri, body);
            }

            public Task<RestResponse<TResult>> Put<TBody, TResult>(TBody body)
            {
                return client.Send<TResult>(HttpMethod.Put, uri, body);
            }

            public Task<RestResponse<TResult>> Put<TResult>()
            {
                // A PUT with no content, for calls whose url carries all the data.
                return client.Send<TResult>(HttpMethod.Put, uri, null);
            }

            public Task<RestResponse<NoResponse>> Delete()
            {
                // Typed as NoResponse so a success body is never parsed.
                return client.Send<NoResponse>(HttpMethod.Delete, uri, null);
            }

            /// <summary>
            /// A batch the service refuses throws with its error list, since there is no
            /// RestResponse to carry it. Each part's ResponseObject is read as the type given
            /// for its RequestId.
            /// </summary>
            public async Task<TResult> PostBatch<TBody, TResult>(TBody body, Dictionary<int, Type> returnTypeByRequestId)
            {
                // When validation is on, Send may already have thrown for a failure without an
                // error list.
                var response = await client.Send<TResult>(HttpMethod.Post, uri, body);
                // A status of 300 or more also covers a failure that has no error list when
                // validation is off.
                if (response.ErrorMessages != null || (int)response.StatusCode >= 300)
                {
                    throw new RestResponseException(response.StatusCode, response.StatusDescription, response.ErrorMessages, response.ResponseBody);
                }

                // Only a BatchResponse is post-processed; any other TResult is returned as it was
                // read.
                if (response.ResponseObject is BatchResponse batchResponse)
                {
                    foreach (var part in batchResponse.Responses)
                    {
                        // A part is left unchanged if it has no entry for its RequestId, its entry
                        // is null, or its value is not a JToken.
                        if (part.ResponseObject is JToken token && returnTypeByRequestId.TryGetValue(part.RequestId, out var type) && type != null)
                        {
                            // For example, RequestId 2 mapped to Aliases turns that part's JArray
                            // into an Aliases list that callers can cast.
                            part.ResponseObject = token.ToObject(type);
                        }
                    }
                }
                // The parts were converted in place, so the returned object holds the typed
                // answers.
                return response.ResponseObject;
            }
        }
    }
}
