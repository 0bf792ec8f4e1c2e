/*
 * Calls the CRM/Aliases endpoints directly and returns awaited, typed responses. Each method forms
 * a relative path, gives it to restClient.AtUrl and invokes the verb with the Alias or Aliases
 * contract types.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Alias specific APIs
    /// </summary>
    public class AliasesFacade
    {
        private IRestClient restClient;

        public AliasesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// constituentId is always added, and includeAffiliations is added as null when omitted;
        /// BuildQueryStrings decides how that null is written.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Aliases>> GetAll(int constituentId, bool? includeAffiliations = null)
        {
            var parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations } };

            string uri = $"CRM/Aliases/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Aliases>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Alias>> Get(int aliasId)
        {
            string uri = $"CRM/Aliases/{aliasId}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Alias>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Alias>> Create(Ralnetor.Service.Contract.Alias alias)
        {
            string uri = $"CRM/Aliases/";

            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Alias, Ralnetor.Service.Contract.Alias>(alias);
        }

        /// <summary>
        /// aliasId in the path chooses the alias to replace; the body is sent unchanged.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Alias>> Update(int aliasId, Ralnetor.Service.Contract.Alias alias)
        {
            string uri = $"CRM/Aliases/{aliasId}";

            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Alias, Ralnetor.Service.Contract.Alias>(alias);
        }

        /// <summary>
        /// Delete is called without a type argument, and its result is returned as
        /// RestResponse&lt;NoResponse&gt;.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int aliasId)
        {
            string uri = $"CRM/Aliases/{aliasId}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
