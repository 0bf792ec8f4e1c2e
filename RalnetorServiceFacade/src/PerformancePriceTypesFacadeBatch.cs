using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    ///<summary />
    public class PerformancePriceTypesFacadeBatch
    {
        private IRestClient restClient;
        ///<summary />
        public PerformancePriceTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>Gets all performance price types for specific performances and/or price types.</summary>
        ///<remarks>This resource returns base and option prices.</remarks>
        /// <param name="performanceIds">A comma-separated list of performance IDs: 1,2,3...</param>
        /// <param name="priceTypeIds">A comma-separated list of price type IDs: 1,2,3...</param>
        /// <param name="asOfDateTime">The date for which the transaction should be performed. If not provided, defaults to the web server date and time.</param>
        public Ralnetor.Service.Contract.Request GetAll(string performanceIds = "", string priceTypeIds = "", Nullable<System.DateTime> asOfDateTime = null, DependsOnRequests dependsOnRequests = null)
        {
            // This builds a request description but never sends it, so it can be queued behind the
            // requests named in dependsOnRequests. Id stays 0 here and ContinueOnError stays
            // false, so a failure of this entry is not skipped. ReturnTypeString names the
            // contract type the caller uses to deserialize the result by name.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PerformancePriceTypes" };
            request.Content = null;
            var queryStrings = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "priceTypeIds", priceTypeIds },
				{ "asOfDateTime", asOfDateTime },
			};
            // The query string is appended straight after the trailing slash of the resource path.
            // With performanceIds "1,2" and the other values left at their defaults, the result is
            // the base URL followed by "TXN/PerformancePriceTypes/" and the query for those IDs.
            request.Uri = restClient.GetBaseUrl() + string.Format("TXN/PerformancePriceTypes/{0}", QueryStringHelper.BuildQueryStrings(queryStrings));
            return request;
        }
        ///<summary>Gets a performance price type by its ID.</summary>
        ///<remarks>This resource returns base and option prices.</remarks>
        /// <param name="performancePriceTypeId"></param>
        /// <param name="asOfDateTime"></param>
        public Ralnetor.Service.Contract.Request Get(Int32 performancePriceTypeId, Nullable<System.DateTime> asOfDateTime = null, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PerformancePriceType" };
            request.Content = null;
            var queryStrings = new Dictionary<string, object>()
			{
				{ "asOfDateTime", asOfDateTime },
			};
            // Unlike GetAll, this formats the base URL into the template itself, so the ID sits
            // between the path and the query string. For example, ID 42 gives
            // ".../TXN/PerformancePriceTypes/42" plus any asOfDateTime query.
            request.Uri = string.Format("{0}TXN/PerformancePriceTypes/{1}{2}", restClient.GetBaseUrl(), performancePriceTypeId, QueryStringHelper.BuildQueryStrings(queryStrings));
            return request;
        }
        ///<summary>Creates a new Performance Price Type.</summary>
        ///<remarks>This resource returns updated base and option prices.</remarks>
        /// <param name="performancePriceType"></param>
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.PerformancePriceType performancePriceType, DependsOnRequests dependsOnRequests = null)
        {
            // The object passed in becomes the request body as is, and the server's reply is read
            // as a single PerformancePriceType.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.PerformancePriceType" };
            request.Content = performancePriceType;
            // This posts to the collection path with its trailing slash and no query string;
            // everything the server needs comes from the body.
            request.Uri = restClient.GetBaseUrl() + "TXN/PerformancePriceTypes/";
            return request;
        }
        ///<summary>Updates performances into a new level of mode specific pricing.</summary>
        /// <param name="performancePriceType"></param>
        public Ralnetor.Service.Contract.Request BulkUpdate(Ralnetor.Service.Contract.PerformancePriceTypeUpdateRequests performancePriceType, DependsOnRequests dependsOnRequests = null)
        {
            // This uses the same PUT and the same collection path as Update's base, but with no ID
            // segment. The body type and the NoResponse return type are what tell the two calls
            // apart.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            request.Content = performancePriceType;
            request.Uri = restClient.GetBaseUrl() + "TXN/PerformancePriceTypes/";
            return request;
        }
        ///<summary>Updates an existing Performance Price Type.</summary>
        ///<remarks>This resource returns updated base and option prices.</remarks>
        /// <param name="performancePriceTypeId"></param>
        /// <param name="performancePriceType"></param>
        public Ralnetor.Service.Contract.Request Update(Int32 performancePriceTypeId, Ralnetor.Service.Contract.PerformancePriceType performancePriceType, DependsOnRequests dependsOnRequests = null)
        {
            // Update reads its reply back as a PerformancePriceType, while BulkUpdate and
            // UpdateBase expect NoResponse.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.PerformancePriceType" };
            request.Content = performancePriceType;
            // The ID goes only into the path; nothing here checks it against any ID carried inside
            // the body object.
            request.Uri = string.Format("{0}TXN/PerformancePriceTypes/{1}", restClient.GetBaseUrl(), performancePriceTypeId);
            return request;
        }
        ///<summary>Updates an existing Performance Price Type.</summary>
        /// <param name="performanceIds"></param>
        /// <param name="priceTypeId"></param>
        /// <param name="priceLayerTypeIds"></param>
        public Ralnetor.Service.Contract.Request UpdateBase(string performanceIds = "", Nullable<Int32> priceTypeId = null, string priceLayerTypeIds = "", DependsOnRequests dependsOnRequests = null)
        {
            // This is a PUT that returns nothing, and it addresses the Base sub-resource rather
            // than a single price type.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            // The same priceLayerTypeIds string is sent twice, once as the raw body and once in
            // the query below. Any change to one should keep the two consistent.
            request.Content = priceLayerTypeIds;
            var queryStrings = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "priceTypeId", priceTypeId },
				{ "priceLayerTypeIds", priceLayerTypeIds },
			};
            // A null priceTypeId is passed through to the query builder in the same way as the
            // optional DateTime values elsewhere.
            request.Uri = restClient.GetBaseUrl() + string.Format("TXN/PerformancePriceTypes/Base/{0}", QueryStringHelper.BuildQueryStrings(queryStrings));
            return request;
        }
        ///<summary>Deletes a Performance Price Type.</summary>
        /// <param name="performancePriceTypeId"></param>
        public Ralnetor.Service.Contract.Request Delete(Int32 performancePriceTypeId, DependsOnRequests dependsOnRequests = null)
        {
            // DELETE with no body; the path alone identifies which row is removed.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            request.Content = null;
            request.Uri = string.Format("{0}TXN/PerformancePriceTypes/{1}", restClient.GetBaseUrl(), performancePriceTypeId);
            return request;
        }
        ///<summary>Deletes the price layer types for given performances (all or some subset thereof) and price types (all or some subset thereof).</summary>
        /// <param name="performanceIds">A comma-separated list of performance IDs.</param>
        /// <param name="priceLayerTypeIds">A comma-separated list of price layer type IDs.</param>
        /// <param name="priceTypeIds">A comma-separated list of price type IDs. If left empty returns for all price types</param>
        public Ralnetor.Service.Contract.Request DeleteAll(string performanceIds = "", string priceLayerTypeIds = "", string priceTypeIds = "", DependsOnRequests dependsOnRequests = null)
        {
            // This uses the same collection path as GetAll, and only the HTTP verb and the query
            // keys tell the two apart. With every list left empty, the request reaches the
            // collection with no filters, so scoping it is up to the caller.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            request.Content = null;
            var queryStrings = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "priceLayerTypeIds", priceLayerTypeIds },
				{ "priceTypeIds", priceTypeIds },
			};
            request.Uri = restClient.GetBaseUrl() + string.Format("TXN/PerformancePriceTypes/{0}", QueryStringHelper.BuildQueryStrings(queryStrings));
            return request;
        }
    }
}
