using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends issue calls at once through the rest client with paths relative to its base URL.
    /// </summary>
    public class IssuesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the IssuesFacade.cs service facade.
        /// </summary>
        public IssuesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Searches for issues based on the supplied query and paging parameters.
        /// </summary>
        /// <param name="constituentId">The ID of the constituent for which to retrieve issues.</param>
        /// <param name="includeAffiliations">Include donor affiliations as part of selection criteria.</param>
        /// <param name="startDate">Beginning date for issue results</param>
        /// <param name="endDate">Ending date for issue results</param>
        /// <param name="contactTypeIds">Comma separated list of contact type ids to filter the results by</param>
        /// <param name="categoryIds">Comma separated list of category ids to filter results by</param>
        /// <param name="activityTypeIds">Comma separated list of activity type ids to filter results by</param>
        /// <param name="originIds">Comma separated list of origin ids to filter results by</param>
        /// <param name="performanceIds">Comma separated list of performance ids to filter results by</param>
        /// <param name="packageIds">Comma separated list of package ids to filter results by</param>
        /// <param name="resolved">Filter results for resolved or unresolved issues. This field is optional</param>
        public async Task<RestResponse<Contract.Issues>> GetAll(int constituentId, bool? includeAffiliations = null, DateTime? startDate = null, DateTime? endDate = null, string contactTypeIds = "", string categoryIds = "", string activityTypeIds = "", string originIds = "", string performanceIds = "", string packageIds = "", bool? resolved = null)
        {
            // All eleven filters are always placed in the dictionary, including null dates and
            // empty id lists; the helper decides which are omitted from the query.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            { 
                { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations }, { "startDate", startDate }, { "endDate", endDate }, { "contactTypeIds", contactTypeIds }, { "categoryIds", categoryIds }, { "activityTypeIds", activityTypeIds }, { "originIds", originIds }, { "performanceIds", performanceIds }, { "packageIds", packageIds }, { "resolved", resolved } 
            };

            // Dates are handed over as DateTime values, so their text form in the query is set by
            // the query string helper.
            string uri = "CRM/Issues/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Contract.Issues>();
        }
        /// <summary>
        /// Retrieve a response based on ralnetor id.
        /// </summary>
        /// <param name="issueId">CORE_ISSUE id/primary key</param>
        public async Task<RestResponse<Contract.Issue>> Get(int issueId)
        {
            // The id is interpolated into the path with no check, so any int builds a valid path.
            string uri = $"CRM/Issues/{issueId}";
            return await restClient.AtUrl(uri).Get<Contract.Issue>();
        }
        /// <summary>
        /// Create an issue record.
        /// </summary>
        /// <param name="issue">New issue.</param>
        /// <returns>Created issue.</returns>
        public async Task<RestResponse<Contract.Issue>> Create(Contract.Issue issue)
        {
            string uri = "CRM/Issues/";
            
            // POST to the collection path creates a new issue; the created record is returned.
            return await restClient.AtUrl(uri).Post<Contract.Issue, Contract.Issue>(issue);
        }
        /// <summary>
        /// Update an issue including origin.
        /// </summary>
        /// <param name="issueId">CORE_ISSUE id/primary key</param>
        /// <param name="issue">Resource representation of the issue being updated. Fields missing or supplied with null values will be updated to null, empty or default value based on field type if possible.</param>
        /// <returns>Updated issue.</returns>
        public async Task<RestResponse<Contract.Issue>> Update(int issueId, Contract.Issue issue)
        {
            string uri = $"CRM/Issues/{issueId}";

            // PUT replaces the whole issue, so fields left unset are cleared.
            return await restClient.AtUrl(uri).Put<Contract.Issue, Contract.Issue>(issue);
        }
        /// <summary>
        /// Deletes issue with specified id.
        /// </summary>
        /// <param name="issueId">CORE_ISSUE id/primary key</param>
        public async Task<RestResponse<NoResponse>> Delete(int issueId)
        {
            string uri = $"CRM/Issues/{issueId}";
            // Delete yields a NoResponse result, with no body expected.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
