/*
 * Builds HTTP request descriptions for the gender reference-data endpoints without sending them,
 * so a caller can collect them and submit them later. Each method creates a new Request, fills the
 * same fixed fields, and then chooses an HTTP verb, a result type name and an optional body. It
 * finishes by composing the address from the injected client's base URL, a resource path and, for
 * the two filtered reads, a query string. The client is asked only for its base URL; no network
 * call happens in this class.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class GendersFacadeBatch
    {
        /// <summary>
        /// This client is used only through GetBaseUrl. Every method reads the base URL on each
        /// call; nothing here caches it.
        /// </summary>
        private IRestClient restClient;

        public GendersFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            // Every request leaves with Id 0 and ContinueOnError false. A caller that needs other
            // values must set them on the returned object.
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            // The result type is named by a string, so renaming the contract type will not update
            // this text and the compiler will not flag the mismatch.
            r.ReturnTypeString = "Ralnetor.Service.Contract.Genders";
            r.Content = null;
		    
            var queryParamsCollection = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};
            if (queryParameters != null)
            {
                // The maintenanceMode entry comes first and the caller's entries are appended into
                // a new dictionary, leaving the caller's dictionary unchanged. ToDictionary throws
                // ArgumentException if the caller also passes the key "maintenanceMode". The
                // default string comparer is case-sensitive, so "MaintenanceMode" would pass as a
                // separate key.
                queryParamsCollection = queryParamsCollection.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // Plain concatenation adds no separator, so the base URL must already end with a
            // slash. For example, a base of "B/" gives "B/ReferenceData/Genders/" followed by the
            // built query string.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/Genders/" + QueryStringHelper.BuildQueryStrings(queryParamsCollection);
            
		    return r;
        }

        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GenderSummaries";
            r.Content = null;
		    // Summaries accept no filters or extra parameters, so this address never carries a
		    // query string.
		    r.Uri = restClient.GetBaseUrl() + "ReferenceData/Genders/Summary";
		    return r;
        }

        /// <summary>
        /// In this method maintenanceMode is a string that defaults to "false", and its text goes
        /// into the query collection as given. The other reads here use a nullable bool instead.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int id, string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.Gender";
            r.Content = null;
		    
            var queryParamsCollection = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};
            if (queryParameters != null)
            {
                queryParamsCollection = queryParamsCollection.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // With id 12, this yields the base URL, then "ReferenceData/Genders/12", then the
            // built query string with no separator added.
            r.Uri = string.Format("{0}ReferenceData/Genders/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryParamsCollection));
            
		    return r;
        }

        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Gender data, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "POST";
            r.ReturnTypeString = "Ralnetor.Service.Contract.Gender";
            r.Content = data;
		    // The create address keeps the trailing slash and carries no id or query string. The
		    // only payload is Content.
		    r.Uri = restClient.GetBaseUrl() + "ReferenceData/Genders/";
		    return r;
        }

        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.Gender data, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "PUT";
            r.ReturnTypeString = "Ralnetor.Service.Contract.Gender";
            r.Content = data;
		    r.Uri = string.Format("{0}ReferenceData/Genders/{1}", restClient.GetBaseUrl(), id);
		    return r;
        }

        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "DELETE";
            // Delete sends no body and expects none back, so its result type is NoResponse. This
            // matches the RestResponse<NoResponse> that the direct facades' Delete returns.
            r.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            r.Content = null;
		    r.Uri = string.Format("{0}ReferenceData/Genders/{1}", restClient.GetBaseUrl(), id);
		    return r;
        }
    }
}
