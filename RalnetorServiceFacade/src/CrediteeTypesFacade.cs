/*
 * Sends CrediteeTypes reference-data requests immediately through the injected IRestClient,
 * awaiting each typed RestResponse. Paths are relative and passed to AtUrl. GetAll and Get build a
 * query string from maintenanceMode plus optional caller parameters. The other operations add no
 * query text.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class CrediteeTypesFacade
    {
        private IRestClient restClient;

        public CrediteeTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CrediteeTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			// GetAll stores the flag as a nullable bool under the key "maintenanceMode",
			// defaulting to false.
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			// A repeated "maintenanceMode" key in queryParameters makes ToDictionary throw
			// ArgumentException, because the default comparer treats identical text as duplicates.
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = string.Format("ReferenceData/CrediteeTypes/") + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CrediteeTypes>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CrediteeTypeSummaries>> GetSummaries()
        {
            string uri = string.Format("ReferenceData/CrediteeTypes/Summary");
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CrediteeTypeSummaries>();
        }

        /// <summary>
        /// maintenanceMode is a string here, defaulting to "false", so any text the caller passes
        /// reaches BuildQueryStrings unchanged. GetAll passes a bool? instead.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.CrediteeType>> Get(int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Id 4 gives "ReferenceData/CrediteeTypes/4" followed immediately by the query text.
            string uri = string.Format("ReferenceData/CrediteeTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CrediteeType>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CrediteeType>> Create(Ralnetor.Service.Contract.CrediteeType data)
        {
            string uri = string.Format("ReferenceData/CrediteeTypes/");
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.CrediteeType, Ralnetor.Service.Contract.CrediteeType>(data);
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CrediteeType>> Update(int id, Ralnetor.Service.Contract.CrediteeType data)
        {
            // The path id comes from the argument, not from data, and the two are never compared.
            string uri = string.Format("ReferenceData/CrediteeTypes/{0}", id);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.CrediteeType, Ralnetor.Service.Contract.CrediteeType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = string.Format("ReferenceData/CrediteeTypes/{0}", id);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
