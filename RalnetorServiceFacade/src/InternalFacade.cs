using Ralnetor.Service.Contract;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Wraps the internal CRM address and constituent snapshot endpoints, issuing each call at once
    /// through the injected client and awaiting its response.
    /// </summary>
    public class InternalFacade
    {
        /// <summary>
        /// Every method builds a path relative to this client, so the client decides the host and
        /// base address.
        /// </summary>
        private IRestClient restClient;

        public InternalFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /CRM/Internal/AddressDetails/'
        /// </summary>
        public async Task<RestResponse<AddressDetails>> GetAll(System.String constituentId = "", System.String includeAffiliations = "", System.String includeFromAffiliations = "")
        {
            // Arguments go into the query string URL-encoded. An empty argument still sends the key
            // with no value, as in "constituentId=&includeAffiliations=".
            var urlTemplate = "CRM/Internal/AddressDetails/?constituentId={0}&includeAffiliations={1}&includeFromAffiliations={2}";
            urlTemplate = string.Format(urlTemplate, Uri.EscapeDataString(constituentId ?? ""), Uri.EscapeDataString(includeAffiliations ?? ""), Uri.EscapeDataString(includeFromAffiliations ?? ""));
            return await restClient.AtUrl(urlTemplate).Get<AddressDetails>();
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /CRM/Internal/AddressDetails/{addressId}'
        /// </summary>
        public async Task<RestResponse<AddressDetail>> Get(System.String addressId = "")
        {
            var urlTemplate = "CRM/Internal/AddressDetails/{0}";
            urlTemplate = string.Format(urlTemplate, addressId);
            return await restClient.AtUrl(urlTemplate).Get<AddressDetail>();
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'POST /CRM/Internal/AddressDetails/'
        /// </summary>
        public async Task<RestResponse<AddressDetail>> Create(AddressDetail addressDetail)
        {
            return await restClient
                .AtUrl("CRM/Internal/AddressDetails/")
                .Post<AddressDetail, AddressDetail>(addressDetail);
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'PUT /CRM/Internal/AddressDetails/{addressId}'
        /// </summary>
        public async Task<RestResponse<AddressDetail>> Update(System.String addressId, AddressDetail addressDetail)
        {
            // An empty or null addressId yields "CRM/Internal/AddressDetails/", the collection
            // path, so the PUT no longer targets one address.
            var urlTemplate = "CRM/Internal/AddressDetails/{0}";
            urlTemplate = string.Format(urlTemplate, addressId);
            return await restClient
                .AtUrl(urlTemplate)
                .Put<AddressDetail, AddressDetail>(addressDetail);
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /CRM/Internal/ConstituentMiniSnapshot/{constituentId}'
        /// </summary>
        public async Task<RestResponse<ConstituentMiniSnapshot>> GetConstituentMiniSnapshot(System.String constituentId = "")
        {
            // The default empty constituentId produces a path ending in a slash with no id
            // segment.
            var urlTemplate = "CRM/Internal/ConstituentMiniSnapshot/{0}";
            urlTemplate = string.Format(urlTemplate, constituentId);
            return await restClient.AtUrl(urlTemplate).Get<ConstituentMiniSnapshot>();
        }
    }
}
