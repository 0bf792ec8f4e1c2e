/*
 * Builds deferred request descriptions for the Gift Aid contact method endpoints. These use the
 * same paths and verbs that GiftAidContactMethodsFacade sends at once, but here each method
 * returns a Request instead of awaiting a response. The direct facade passes only the path, while
 * here the client's base URL is prefixed, so each Request holds the full address. Each method
 * fills the shared defaults, adds verb, result type and body, and appends maintenanceMode plus any
 * extra query entries on the two filtered reads.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class GiftAidContactMethodsFacadeBatch
    {
        /// <summary>
        /// This client is only consulted for GetBaseUrl; requests are never sent through it here.
        /// </summary>
        private IRestClient restClient;

        public GiftAidContactMethodsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            // Each call starts from a fresh Request, so returned objects share no state. Id 0 and
            // ContinueOnError false are fixed starting values that the caller may overwrite.
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            // This string must name the contract type the response is read into. Nothing checks it
            // at compile time.
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidContactMethods";
            r.Content = null;
		    
            var queryParamsCollection = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};
            if (queryParameters != null)
            {
                // Caller entries are appended after maintenanceMode into a new dictionary. Passing
                // "maintenanceMode" again in queryParameters makes ToDictionary throw
                // ArgumentException, because the key would occur twice.
                queryParamsCollection = queryParamsCollection.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The base URL is joined directly to the path. For example, "B/" plus the path gives
            // "B/ReferenceData/GiftAidContactMethods/" followed by the query string.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidContactMethods/" + QueryStringHelper.BuildQueryStrings(queryParamsCollection);
            
		    return r;
        }

        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidContactMethodSummaries";
            r.Content = null;
		    // No maintenanceMode or extra parameters are taken, so the summary address never has a
		    // query string.
		    r.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidContactMethods/Summary";
		    return r;
        }

        /// <summary>
        /// This method takes a nullable bool defaulting to false, which is placed into the query
        /// collection as is.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidContactMethod";
            r.Content = null;
		    
            var queryParamsCollection = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};
            if (queryParameters != null)
            {
                queryParamsCollection = queryParamsCollection.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // With id 7, this produces the base URL, then "ReferenceData/GiftAidContactMethods/7",
            // then the query string.
            r.Uri = string.Format("{0}ReferenceData/GiftAidContactMethods/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryParamsCollection));
            
		    return r;
        }

        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.GiftAidContactMethod data, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "POST";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidContactMethod";
            // Only Create and Update set a body. The read and delete methods leave Content null.
            r.Content = data;
		    r.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidContactMethods/";
		    return r;
        }

        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.GiftAidContactMethod data, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "PUT";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidContactMethod";
            r.Content = data;
		    // Update carries the id in the path and the whole object as the body, and it accepts
		    // no query parameters.
		    r.Uri = string.Format("{0}ReferenceData/GiftAidContactMethods/{1}", restClient.GetBaseUrl(), id);
		    return r;
        }

        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "DELETE";
            // NoResponse marks that the delete returns no payload, in line with the direct
            // facade's Delete.
            r.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            r.Content = null;
		    r.Uri = string.Format("{0}ReferenceData/GiftAidContactMethods/{1}", restClient.GetBaseUrl(), id);
		    return r;
        }
    }
}
