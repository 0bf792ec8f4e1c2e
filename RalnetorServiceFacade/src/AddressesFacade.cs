/*
 * Sends address requests straight to the CRM/Addresses routes and returns each awaited
 * RestResponse. It covers the filtered list, lookup by id, create, update and delete. Every method
 * passes a relative path to restClient.AtUrl and calls the verb whose generic types are the
 * Address or Addresses contracts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Address specific APIs
    /// </summary>
    public class AddressesFacade
    {
        private IRestClient restClient;

        public AddressesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Only constituentId is required. The three flags stay null unless given and are all
        /// placed in the dictionary, so how they are rendered is left to BuildQueryStrings.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Addresses>> GetAll(int constituentId, bool? includeAffiliations = null, bool? primaryOnly = null, bool? includeFromAffiliations = null)
        {
            var parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations }, { "primaryOnly", primaryOnly }, { "includeFromAffiliations", includeFromAffiliations } };

            string uri = $"CRM/Addresses/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Addresses>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Address>> Get(int addressId)
        {
            string uri = $"CRM/Addresses/{addressId}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Address>();
        }

        /// <summary>
        /// Posts to the collection route, which has a trailing slash, and expects the created
        /// Address back.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Address>> Create(Ralnetor.Service.Contract.Address address)
        {
            string uri = $"CRM/Addresses/";

            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Address, Ralnetor.Service.Contract.Address>(address);
        }

        /// <summary>
        /// addressId in the path selects the record; the body is sent as given without being
        /// checked against that id.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Address>> Update(int addressId, Ralnetor.Service.Contract.Address address)
        {
            string uri = $"CRM/Addresses/{addressId}";

            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Address, Ralnetor.Service.Contract.Address>(address);
        }

        public async Task<RestResponse<NoResponse>> Delete(int addressId)
        {
            string uri = $"CRM/Addresses/{addressId}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
