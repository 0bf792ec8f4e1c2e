/*
 * Wraps the ReferenceData/AccountTypes endpoints. Each method builds a relative URI, passes it to
 * the injected IRestClient through AtUrl, and awaits the typed Get, Post, Put or Delete call.
 * GetAll and Get start a parameter dictionary holding maintenanceMode, merge in any query
 * parameters the caller supplies, and append the string built by QueryStringHelper. The facade
 * holds no state beyond the client, so calls can be made in any order.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class AccountTypesFacade
    {
        /// <summary>
        /// Set once in the constructor and used by every method; nothing in the class reassigns it.
        /// </summary>
        private IRestClient restClient;

        public AccountTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<AccountTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("maintenanceMode", maintenanceMode);
            
            // Concat followed by ToDictionary throws ArgumentException if queryParameters also
            // contains a maintenanceMode key, because ToDictionary rejects duplicate keys. For
            // example, {"page": 2} yields maintenanceMode first, then page.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/AccountTypes/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<AccountTypes>();
        }

        /// <summary>
        /// Summary is a fixed path segment and takes no query, so maintenanceMode is not sent here.
        /// </summary>
        public async Task<RestResponse<AccountTypeSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/AccountTypes/Summary";

            return await restClient.AtUrl(uri).Get<AccountTypeSummaries>();
        }

        public async Task<RestResponse<AccountType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("maintenanceMode", maintenanceMode);
            
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For id 5 the URI is ReferenceData/AccountTypes/5 followed directly by the query
            // string, with no slash between them, unlike GetAll.
            var uri = $"ReferenceData/AccountTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<AccountType>();
        }

        public async Task<RestResponse<AccountType>> Create(AccountType data)
        {
            var uri = $"ReferenceData/AccountTypes/";

            return await restClient.AtUrl(uri).Post<AccountType, AccountType>(data);
        }

        /// <summary>
        /// Update sends a PUT to the id path. Create sends a POST to the collection path. Both
        /// expect an AccountType back.
        /// </summary>
        public async Task<RestResponse<AccountType>> Update(int id, AccountType data)
        {
            var uri = $"ReferenceData/AccountTypes/{id}";

            return await restClient.AtUrl(uri).Put<AccountType, AccountType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/AccountTypes/{id}";

            return await restClient.AtUrl(uri).Delete();
        }
    }
}
