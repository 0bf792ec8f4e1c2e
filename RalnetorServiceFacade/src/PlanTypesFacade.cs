/*
 * Calls the plan-type reference-data endpoints at once and returns each awaited reply wrapped in
 * RestResponse of the contract type. Each method builds a path relative to the client, hands it to
 * restClient.AtUrl, then calls the verb method; the client supplies the base URL, whereas
 * PlanTypesFacadeBatch prefixes it itself. Query building in GetAll and Get mirrors the batch
 * class, so the two classes produce the same paths for the same arguments.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class PlanTypesFacade
    {
        /// <summary>
        /// Supplies both the base URL and the transport; nothing here holds other state, so calls
        /// do not affect one another.
        /// </summary>
        private IRestClient restClient;

        public PlanTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PlanTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // A key in queryParameters that is already present, such as "filter", makes
            // ToDictionary throw ArgumentException before any request is sent.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/PlanTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<PlanTypes>();
        }

        public async Task<RestResponse<PlanTypeSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/PlanTypes/Summary";

            return await restClient.AtUrl(uri).Get<PlanTypeSummaries>();
        }

        public async Task<RestResponse<PlanType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Get(5) with defaults builds "ReferenceData/PlanTypes/5" followed directly by the
            // query text from filter and maintenanceMode.
            var uri = $"ReferenceData/PlanTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<PlanType>();
        }

        public async Task<RestResponse<PlanType>> Create(PlanType data)
        {
            var uri = $"ReferenceData/PlanTypes/";

            // Post and Put take the body type and the reply type separately; both are PlanType
            // here.
            return await restClient.AtUrl(uri).Post<PlanType, PlanType>(data);
        }

        public async Task<RestResponse<PlanType>> Update(int id, PlanType data)
        {
            // With no arguments, string.Format returns the interpolated path unchanged, since an
            // int id holds no braces.
            var uri = string.Format($"ReferenceData/PlanTypes/{id}");

            return await restClient.AtUrl(uri).Put<PlanType, PlanType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format($"ReferenceData/PlanTypes/{id}");

            // Delete is called without a type argument yet yields RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
