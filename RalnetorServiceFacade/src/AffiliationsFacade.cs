/*
 * Calls the CRM/Affiliations endpoints directly and awaits typed responses. Each method builds a
 * relative path (plus a query string for the list), passes it to restClient.AtUrl and invokes GET,
 * POST, PUT or DELETE with the Affiliation or Affiliations contracts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Affiliation specific APIs
    /// </summary>
    public class AffiliationsFacade
    {
        private IRestClient restClient;

        public AffiliationsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Every filter is optional, so a call with no arguments still builds a dictionary of six
        /// null entries. Whether anything reaches the URL is up to BuildQueryStrings, as is the
        /// text format of the two DateTime values.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Affiliations>> GetAll(int? individualConstituentId = null, int? groupConstituentId = null, DateTime? startActiveDate = null, DateTime? endActiveDate = null, bool? primaryOnly = null, bool? showWithGroup = null)
        {
            var parameters = new Dictionary<string, object>() { { "individualConstituentId", individualConstituentId }, { "groupConstituentId", groupConstituentId }, { "startActiveDate", startActiveDate }, { "endActiveDate", endActiveDate }, { "primaryOnly", primaryOnly }, { "showWithGroup", showWithGroup } };

            string uri = $"CRM/Affiliations/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Affiliations>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Affiliation>> Get(int affiliationId)
        {
            string uri = $"CRM/Affiliations/{affiliationId}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Affiliation>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Affiliation>> Create(Ralnetor.Service.Contract.Affiliation affiliation)
        {
            string uri = $"CRM/Affiliations/";

            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Affiliation, Ralnetor.Service.Contract.Affiliation>(affiliation);
        }

        /// <summary>
        /// The id in the path picks the record to replace; the body is sent as given.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Affiliation>> Update(int affiliationId, Ralnetor.Service.Contract.Affiliation affiliation)
        {
            string uri = $"CRM/Affiliations/{affiliationId}";

            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Affiliation, Ralnetor.Service.Contract.Affiliation>(affiliation);
        }

        public async Task<RestResponse<NoResponse>> Delete(int affiliationId)
        {
            string uri = $"CRM/Affiliations/{affiliationId}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
