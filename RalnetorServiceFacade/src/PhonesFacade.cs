/*
 * Calls the CRM/Phones endpoints directly and awaits the typed RestResponse from each one. Every
 * method builds a path relative to the client, passes it to restClient.AtUrl and then calls the
 * verb method, so the base URL is added by the client, not here. PhonesFacadeBatch builds the same
 * paths as unsent Request objects instead.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class PhonesFacade
    {
        /// <summary>
        /// Set once in the constructor and never replaced. A null client fails at the first AtUrl
        /// call.
        /// </summary>
        IRestClient restClient;

        public PhonesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Phones>> GetAll(int constituentId, Nullable<bool> includeAffiliations = null, Nullable<int> addressId = null, Nullable<bool> primaryOnly = null)
        {
            // All four filters are put in the dictionary even when the optional ones are still
            // null. QueryStringHelper alone decides whether a null filter appears in the query.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations },
                { "addressId", addressId },
                { "primaryOnly", primaryOnly }
            };
            var uri = "CRM/Phones/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Phones>();
        }

        public async Task<RestResponse<Phone>> Get(int phoneId)
        {
            var uri = string.Format("CRM/Phones/{0}", phoneId);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Phone>();
        }

        public async Task<RestResponse<Phone>> Create(Phone phone)
        {
            var uri = "CRM/Phones/";
            // Post takes the body type and the reply type separately. Both are Phone here, so the
            // service's reply is read as the stored phone.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Phone, Ralnetor.Service.Contract.Phone> (phone);
        }

        public async Task<RestResponse<Phone>> Update(int phoneId, Phone phone)
        {
            var uri = string.Format("CRM/Phones/{0}", phoneId);
            // The id in the path and any id inside phone are not compared here; both reach the
            // service as given.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Phone, Ralnetor.Service.Contract.Phone> (phone);
        }

        public async Task<RestResponse<NoResponse>> Delete(int phoneId)
        {
            var uri = string.Format("CRM/Phones/{0}", phoneId);
            // Delete takes no type argument and yields a RestResponse<NoResponse>, so there is no
            // payload to read.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
