using Ralnetor.Service.Contract;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Gift Aid rate requests one at a time through the client, using paths relative to the
    /// client's base URL.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GiftAidRatesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="GiftAidRatesFacade"/> class.
        /// </summary>
        /// <param name="restClient">The client to make the requests with</param>
        public GiftAidRatesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all Gift Aid Rate records
        /// </summary>
        /// <param name="maintenanceMode">Include invalid rates that are valid for maintenance purposes.</param>
        /// <param name="queryParameters">Dictionary of additional query parameters to be appended to URL</param>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidRates>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            // Merging uses ToDictionary, which throws ArgumentException when queryParameters also
            // contains "maintenanceMode". Extra parameters can add keys but cannot replace the
            // default. Null skips the merge.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path keeps its trailing slash before the query string, matching the batch
            // version of this call.
            string uri = "ReferenceData/GiftAidRates/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidRates>();
        }

        /// <summary>
        /// Reads the summary view of rates. No maintenanceMode or extra parameters are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidRateSummaries>> GetSummaries()
        {
            string uri = "ReferenceData/GiftAidRates/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidRateSummaries>();
        }


        /// <summary>
        /// Get a Gift Aid Rate record by its id.
        /// </summary>
        /// <param name="maintenanceMode">Include invalid rates that are valid for maintenance purposes.</param>
        /// <param name="queryParameters">Dictionary of additional query parameters to be appended to URL</param>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidRate>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string follows the id with no slash between them. For example, id 3 gives
            // "ReferenceData/GiftAidRates/3?..." when parameters are present.
            string uri = $"ReferenceData/GiftAidRates/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidRate>();
        }



		/// <summary>
		/// POST to the list path; the created rate comes back typed as GiftAidRate.
		/// </summary>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidRate>> Create(GiftAidRate data)
        {
            string uri = "ReferenceData/GiftAidRates/";
            return await restClient.AtUrl(uri).Post<GiftAidRate, Ralnetor.Service.Contract.GiftAidRate>(data);
        }



        /// <summary>
        /// PUT sends data to the record named by id. The id in the path decides which record is
        /// written.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidRate>> Update(int id, GiftAidRate data)
        {
            string uri = $"ReferenceData/GiftAidRates/{id}";
            return await restClient.AtUrl(uri).Put<GiftAidRate, Ralnetor.Service.Contract.GiftAidRate>(data);
        }

        /// <summary>
        /// Delete a Gift Aid Rate record.
        /// </summary>
        /// <param name="id">The ID of the Gift Aid Rate to delete.</param>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/GiftAidRates/{id}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
