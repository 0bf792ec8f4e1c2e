/*
 * Wraps the CRM/ProgramListings endpoints in awaited calls that return a typed RestResponse. Each
 * method composes a path relative to the client, either a query built by QueryStringHelper or an
 * id segment, then calls the matching verb on the result of restClient.AtUrl. The list endpoint
 * yields ProgramListings, the other read and write calls yield ProgramListing, and delete yields
 * NoResponse.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ProgramListingsFacade
    {
        /// <summary>
        /// Provided by the constructor and kept for every call. It is not checked for null.
        /// </summary>
        IRestClient restClient;

        public ProgramListingsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<ProgramListings>> GetAll(int constituentId, Nullable<bool> includeAffiliations = null)
        {
            // includeAffiliations is added even when null, so the helper's null handling decides
            // the final query.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri = "CRM/ProgramListings/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ProgramListings>();
        }

        public async Task<RestResponse<ProgramListing>> Get(int programListingId)
        {
            // An id of 12 gives the relative path CRM/ProgramListings/12. Update and Delete use
            // the same form.
            var uri = string.Format("CRM/ProgramListings/{0}", programListingId);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ProgramListing>();
        }

        public async Task<RestResponse<ProgramListing>> Create(ProgramListing programListing)
        {
            var uri = "CRM/ProgramListings/";
            // The listing is both the body type and the expected reply type, so the reply
            // deserialises as a single ProgramListing.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ProgramListing, Ralnetor.Service.Contract.ProgramListing> (programListing);
        }

        public async Task<RestResponse<ProgramListing>> Update(int programListingId, ProgramListing programListing)
        {
            var uri = string.Format("CRM/ProgramListings/{0}", programListingId);
            // PUT sends the whole listing to the id path. This method does not reconcile the path
            // id with any id inside the body.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ProgramListing, Ralnetor.Service.Contract.ProgramListing> (programListing);
        }

        public async Task<RestResponse<NoResponse>> Delete(int programListingId)
        {
            var uri = string.Format("CRM/ProgramListings/{0}", programListingId);
            // Returns the client's untyped Delete result, which is a RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
