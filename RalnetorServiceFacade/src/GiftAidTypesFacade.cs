using Ralnetor.Service.Contract;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Gift Aid type requests directly through the client. Unlike the other lists, GetAll and
    /// Get also send a filter parameter.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GiftAidTypesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="GiftAidTypesFacade"/> class.
        /// </summary>
        /// <param name="restClient">The client to make the requests with</param>
        public GiftAidTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all Gift Aid Types records.
        /// </summary>
        /// <param name="filter">A filter by web access</param>
        /// <param name="maintenanceMode">Show invalid Gift Aid Types that can be valid for maintenance purposes.</param>
        /// <param name="queryParameters">Dictionary of additional query parameters to be appended to URL</param>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // A queryParameters key of "filter" or "maintenanceMode" makes ToDictionary throw
            // ArgumentException instead of replacing the argument. Null skips the merge.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The list path keeps its trailing slash before the query string.
            string uri = "ReferenceData/GiftAidTypes/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidTypes>();
        }

        /// <summary>
        /// The summary view takes neither filter nor maintenanceMode.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidTypeSummaries>> GetSummaries()
        {
            string uri = "ReferenceData/GiftAidTypes/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidTypeSummaries>();
        }


        /// <summary>
        /// Get a Gift Aid Type record by its id.
        /// </summary>
        /// <param name="filter">A filter by web access</param>
        /// <param name="maintenanceMode">Include invalid statues that are able to be passed for maintenance purposes.</param>
        /// <param name="queryParameters">Dictionary of additional query parameters to be appended to URL</param>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is directly followed by the query. For example, id 2 gives
            // "ReferenceData/GiftAidTypes/2?..." with both default parameters.
            string uri = $"ReferenceData/GiftAidTypes/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidType>();
        }



		/// <summary>
		/// POST to the list path; the created type comes back as GiftAidType.
		/// </summary>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidType>> Create(GiftAidType data)
        {
            string uri = "ReferenceData/GiftAidTypes/";
            return await restClient.AtUrl(uri).Post<GiftAidType, Ralnetor.Service.Contract.GiftAidType>(data);
        }



        /// <summary>
        /// PUT writes data to the type named by id, with no query parameters.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidType>> Update(int id, GiftAidType data)
        {
            string uri = $"ReferenceData/GiftAidTypes/{id}";
            return await restClient.AtUrl(uri).Put<GiftAidType, Ralnetor.Service.Contract.GiftAidType>(data);
        }

        /// <summary>
        /// Delete an inactive Gift Aid Type record.
        /// </summary>
        /// <param name="id">The ID of the Gift Aid Type to delete.</param>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/GiftAidTypes/{id}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
