/*
 * Builds unsent request descriptions for the Gift Aid document status endpoints, one per
 * operation: list, summaries, single item, create, update and delete. Each method fills a new
 * Request with fixed defaults, an HTTP verb, the result type name as text and an optional body. It
 * then sets the address to the client's base URL followed by the resource path. The list and
 * single-item reads also merge a maintenanceMode flag with caller-supplied entries and append them
 * as a query string. Nothing is sent from this class.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class GiftAidDocumentStatusesFacadeBatch
    {
        /// <summary>
        /// This client is read only for its base URL. GetBaseUrl is called again by every method.
        /// </summary>
        private IRestClient restClient;

        public GiftAidDocumentStatusesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            // All requests start with Id 0 and ContinueOnError false. Any different values have to
            // be set by the caller after the method returns.
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            // The type name is carried as text, so it has to be kept in step with the contract
            // class by hand.
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDocumentStatuses";
            r.Content = null;
		    
            var queryParamsCollection = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};
            if (queryParameters != null)
            {
                // The combined dictionary is built from maintenanceMode followed by the caller's
                // entries. A repeated "maintenanceMode" key makes ToDictionary throw
                // ArgumentException. The caller's own dictionary is left untouched.
                queryParamsCollection = queryParamsCollection.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // No slash is inserted between the base URL and "ReferenceData", so the base URL must
            // supply the trailing slash itself.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidDocumentStatuses/" + QueryStringHelper.BuildQueryStrings(queryParamsCollection);
            
		    return r;
        }

        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDocumentStatusSummaries";
            r.Content = null;
		    // The summary address is fixed: there is no id, no maintenanceMode and no extra query
		    // entries.
		    r.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidDocumentStatuses/Summary";
		    return r;
        }

        /// <summary>
        /// The nullable bool maintenanceMode defaults to false and is placed into the query
        /// collection unchanged.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDocumentStatus";
            r.Content = null;
		    
            var queryParamsCollection = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};
            if (queryParameters != null)
            {
                queryParamsCollection = queryParamsCollection.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // With id 3, this gives the base URL, then "ReferenceData/GiftAidDocumentStatuses/3",
            // then the query string built from the merged collection.
            r.Uri = string.Format("{0}ReferenceData/GiftAidDocumentStatuses/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryParamsCollection));
            
		    return r;
        }

        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.GiftAidDocumentStatus data, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "POST";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDocumentStatus";
            // The status object becomes the request body. Create posts it to the collection
            // address, which has no id.
            r.Content = data;
		    r.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidDocumentStatuses/";
		    return r;
        }

        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.GiftAidDocumentStatus data, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "PUT";
            r.ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDocumentStatus";
            r.Content = data;
		    // Update targets the item address and sends the whole object; it takes no query
		    // parameters.
		    r.Uri = string.Format("{0}ReferenceData/GiftAidDocumentStatuses/{1}", restClient.GetBaseUrl(), id);
		    return r;
        }

        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
		    Ralnetor.Service.Contract.Request r = new Ralnetor.Service.Contract.Request();
            r.DependsOnRequests = dependsOnRequests;
            r.Id = 0;
            r.ContinueOnError = false;
            r.HttpMethod = "DELETE";
            // A delete returns no payload, so NoResponse is named as the result type and Content
            // stays null.
            r.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            r.Content = null;
		    r.Uri = string.Format("{0}ReferenceData/GiftAidDocumentStatuses/{1}", restClient.GetBaseUrl(), id);
		    return r;
        }
    }
}
