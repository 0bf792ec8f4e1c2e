using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends philanthropy calls at once through the rest client.
    /// </summary>
    public class PhilanthropyFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the PhilanthropyFacade.cs service facade.
        /// </summary>
        public PhilanthropyFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Return philanthropy information for a single constituent.
        /// </summary>
        /// <param name="constituentId">The id of the constituent for which we are retrieving philanthropic information.</param>
        /// <param name="includeAffiliations">Include Affiliations as part of the results.  If true all the constituent's affiliations philanthropic information will also be returned.</param>
        public async Task<RestResponse<Contract.Philanthropy>> GetAll(int constituentId, bool? includeAffiliations = null)
        {
            // When includeAffiliations is true, affiliated constituents' records come back in the
            // same response.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            { 
                { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations } 
            };

            // GetAll reads by constituent through the query string, while Get below reads one
            // entry by its own id in the path; the two ids are different keys.
            string uri = "CRM/Philanthropy/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Contract.Philanthropy>();
        }
        /// <summary>
        /// Retrieve a philanthropy record entry with the specified id.
        /// </summary>
        /// <param name="philanthropyEntryId">The id of the philanthropy record which to retrieve.</param>
        public async Task<RestResponse<Contract.PhilanthropyEntry>> Get(int philanthropyEntryId)
        {
            // The id here is a philanthropy entry id, not a constituent id.
            string uri = $"CRM/Philanthropy/{philanthropyEntryId}";
            return await restClient.AtUrl(uri).Get<Contract.PhilanthropyEntry>();
        }
        /// <summary>
        /// Create a philanthropy entry.
        /// </summary>
        /// <param name="philanthropyEntry">The new philanthropic record.</param>
        /// <returns>Created philanthropy entry.</returns>
        public async Task<RestResponse<Contract.PhilanthropyEntry>> Create(Contract.PhilanthropyEntry philanthropyEntry)
        {
            string uri = "CRM/Philanthropy/";
            
            // POST to the collection path creates one entry and returns it.
            return await restClient.AtUrl(uri).Post<Contract.PhilanthropyEntry, Contract.PhilanthropyEntry>(philanthropyEntry);
        }
        /// <summary>
        /// Update a philanthropy entry.
        /// </summary>
        /// <param name="philanthropyEntryId">The ID of the philanthropy entry to update.</param>
        /// <param name="philanthropyEntry">Resource representation of the philanthropy entry being updated. Fields missing or supplied with null values will be updated to null, empty or default value based on field type if possible.</param>
        /// <returns>Updated philanthropy entry.</returns>
        public async Task<RestResponse<Contract.PhilanthropyEntry>> Update(int philanthropyEntryId, Contract.PhilanthropyEntry philanthropyEntry)
        {
            string uri = $"CRM/Philanthropy/{philanthropyEntryId}";

            // PUT replaces the whole entry, so fields left null are cleared.
            return await restClient.AtUrl(uri).Put<Contract.PhilanthropyEntry, Contract.PhilanthropyEntry>(philanthropyEntry);
        }
        /// <summary>
        /// Deletes philanthropy entry with specified id.
        /// </summary>
        /// <param name="philanthropyEntryId">The Philanthropy Entry ID of the record to be deleted.</param>
        public async Task<RestResponse<NoResponse>> Delete(int philanthropyEntryId)
        {
            string uri = $"CRM/Philanthropy/{philanthropyEntryId}";
            // Delete yields NoResponse, with no body expected.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
