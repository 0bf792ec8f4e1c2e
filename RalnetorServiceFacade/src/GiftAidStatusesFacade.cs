using Ralnetor.Service.Contract;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Gift Aid status requests directly through the client, using relative paths resolved by
    /// AtUrl.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GiftAidStatusesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="GiftAidStatusesFacade"/> class.
        /// </summary>
        /// <param name="restClient">The client to make the requests with</param>
        public GiftAidStatusesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all Gift Status records.
        /// </summary>
        /// <param name="maintenanceMode">Include statuses that are invalid but are able to be passed for maintenance purposes.</param>
        /// <param name="queryParameters">Dictionary of additional query parameters to be appended to URL</param>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidStatuses>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode is always included, even when false.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            // ToDictionary throws ArgumentException on a key that appears twice. Repeating
            // "maintenanceMode" in queryParameters fails rather than overriding it. Null skips the
            // merge.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string is appended after the trailing slash of the list path.
            string uri = "ReferenceData/GiftAidStatuses/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidStatuses>();
        }

        /// <summary>
        /// Get Gift Aid Statuses in  Summary View
        /// </summary>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidStatusSummaries>> GetSummaries()
        {
            string uri = "ReferenceData/GiftAidStatuses/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidStatusSummaries>();
        }


        /// <summary>
        /// Get a Gift Aid Status by its id.
        /// </summary>
        /// <param name="maintenanceMode">Include statuses that are invalid but are able to be passed for maintenance purposes.</param>
        /// <param name="queryParameters">Dictionary of additional query parameters to be appended to URL</param>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidStatus>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is followed directly by the query string. For example, id 5 gives
            // "ReferenceData/GiftAidStatuses/5?..." when parameters are present.
            string uri = $"ReferenceData/GiftAidStatuses/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidStatus>();
        }



		/// <summary>
		/// POST to the list path with a trailing slash. The created status is returned as
		/// GiftAidStatus.
		/// </summary>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidStatus>> Create(GiftAidStatus data)
        {
            string uri = "ReferenceData/GiftAidStatuses/";
            return await restClient.AtUrl(uri).Post<GiftAidStatus, Ralnetor.Service.Contract.GiftAidStatus>(data);
        }



        /// <summary>
        /// PUT sends data to the status named by id. No query parameters are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidStatus>> Update(int id, GiftAidStatus data)
        {
            string uri = $"ReferenceData/GiftAidStatuses/{id}";
            return await restClient.AtUrl(uri).Put<GiftAidStatus, Ralnetor.Service.Contract.GiftAidStatus>(data);
        }

        /// <summary>
        /// Delete a Gift Aid Status record.
        /// </summary>
        /// <param name="id">The ID of the Gift Aid Status to delete.</param>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/GiftAidStatuses/{id}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
