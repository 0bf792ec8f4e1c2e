/*
 * Gives awaitable access to the upgrade-category endpoints. Each call is sent immediately through
 * the injected client, and its typed RestResponse is returned. Every method forms a path relative
 * to the client, passes it to AtUrl and invokes the matching verb with the contract type to
 * deserialize. Create and Update send the caller's UpgradeCategory as the body. The list read and
 * the single-item read carry maintenanceMode plus any caller-supplied query parameters.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class UpgradeCategoriesFacade
    {
        IRestClient restClient;

        public UpgradeCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// ToDictionary throws ArgumentException if queryParameters contains "maintenanceMode"
        /// again, because that key is already present.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.UpgradeCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/UpgradeCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.UpgradeCategories>();
        }

        /// <summary>
        /// No query string is sent for summaries.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.UpgradeCategorySummaries>> GetSummaries()
        {
            var uri = "ReferenceData/UpgradeCategories/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.UpgradeCategorySummaries>();
        }

        /// <summary>
        /// Unlike the TriPOS facade, maintenanceMode is a nullable bool here, with the same
        /// duplicate-key rule when merging.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.UpgradeCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string is appended to the id with no slash. For example, id 3 gives
            // "ReferenceData/UpgradeCategories/3" followed by the BuildQueryStrings output.
            var uri = string.Format("ReferenceData/UpgradeCategories/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.UpgradeCategory>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.UpgradeCategory>> Create(UpgradeCategory data)
        {
            var uri = "ReferenceData/UpgradeCategories/";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.UpgradeCategory, Ralnetor.Service.Contract.UpgradeCategory>(data);
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.UpgradeCategory>> Update(int id, UpgradeCategory data)
        {
            var uri = string.Format("ReferenceData/UpgradeCategories/{0}", id);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.UpgradeCategory, Ralnetor.Service.Contract.UpgradeCategory>(data);
        }

        /// <summary>
        /// Uses the untyped Delete on the client and returns its NoResponse result.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/UpgradeCategories/{0}", id);
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
