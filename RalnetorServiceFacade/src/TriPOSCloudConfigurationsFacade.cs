/*
 * Wraps the TriPOS cloud configuration endpoints in awaitable calls that are sent at once through
 * the injected client. Each method builds a URI relative to the client and hands it to AtUrl. It
 * then calls the verb-specific method, naming the contract type to deserialize into, and returns
 * the client's RestResponse. Create and Update pass the caller's object as the body. The list and
 * single-item reads add maintenanceMode and any extra query parameters.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class TriPOSCloudConfigurationsFacade
    {
        IRestClient restClient;

        public TriPOSCloudConfigurationsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Here maintenanceMode is a nullable bool. ToDictionary throws ArgumentException if
        /// queryParameters repeats the "maintenanceMode" key.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.TriPOSCloudConfigurations>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/TriPOSCloudConfigurations/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TriPOSCloudConfigurations>();
        }

        /// <summary>
        /// Sends no query string at all, unlike the other two reads.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.TriPOSCloudConfigurationSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/TriPOSCloudConfigurations/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TriPOSCloudConfigurationSummaries>();
        }

        /// <summary>
        /// Here maintenanceMode is a string defaulting to "false", so any text the caller passes
        /// reaches BuildQueryStrings unchanged.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.TriPOSCloudConfiguration>> Get(int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string follows the id directly. For example, id 7 gives
            // "ReferenceData/TriPOSCloudConfigurations/7" followed by the BuildQueryStrings
            // output.
            var uri = string.Format("ReferenceData/TriPOSCloudConfigurations/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TriPOSCloudConfiguration>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.TriPOSCloudConfiguration>> Create(TriPOSCloudConfiguration data)
        {
            var uri = "ReferenceData/TriPOSCloudConfigurations/";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.TriPOSCloudConfiguration, Ralnetor.Service.Contract.TriPOSCloudConfiguration>(data);
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.TriPOSCloudConfiguration>> Update(int id, TriPOSCloudConfiguration data)
        {
            var uri = string.Format("ReferenceData/TriPOSCloudConfigurations/{0}", id);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.TriPOSCloudConfiguration, Ralnetor.Service.Contract.TriPOSCloudConfiguration>(data);
        }

        /// <summary>
        /// Calls the client's Delete with no type argument and returns its NoResponse result.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/TriPOSCloudConfigurations/{0}", id);
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
