using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of the issues facade; builders only describe requests and never send them.
    /// </summary>
    public class IssuesFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the IssuesFacadeBatch.cs service facade.
        /// </summary>
        public IssuesFacadeBatch(IRestClient restClient)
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
        public Request GetAll(int constituentId, bool? includeAffiliations = null, DateTime? startDate = null, DateTime? endDate = null, string contactTypeIds = "", string categoryIds = "", string activityTypeIds = "", string originIds = "", string performanceIds = "", string packageIds = "", bool? resolved = null, DependsOnRequests dependsOnRequests = null)
        {
            // The parameter names and order match the direct GetAll, so both build the same query
            // for the same input.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.Issues", 
                    Uri = restClient.GetBaseUrl() + "CRM/Issues/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations }, { "startDate", startDate }, { "endDate", endDate }, { "contactTypeIds", contactTypeIds }, { "categoryIds", categoryIds }, { "activityTypeIds", activityTypeIds }, { "originIds", originIds }, { "performanceIds", performanceIds }, { "packageIds", packageIds }, { "resolved", resolved }  }) 
            };
        }
        /// <summary>
        /// Retrieve a response based on ralnetor id.
        /// </summary>
        /// <param name="issueId">CORE_ISSUE id/primary key</param>
        public Request Get(int issueId, DependsOnRequests dependsOnRequests = null)
        {
            // Absolute URI made from the base URL at build time plus the issue id.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.Issue", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/Issues/{issueId}"
            };
        }
        /// <summary>
        /// Create an issue record.
        /// </summary>
        /// <param name="issue">New issue.</param>
        /// <returns>Created issue.</returns>
        public Request Create(Contract.Issue issue, DependsOnRequests dependsOnRequests = null)
        {
            // The issue is kept as content by reference until the batch is sent.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", Content = issue, ReturnTypeString = "Ralnetor.Service.Contract.Issue", 
                    Uri = restClient.GetBaseUrl() + "CRM/Issues/"
            };
        }
        /// <summary>
        /// Update an issue including origin.
        /// </summary>
        /// <param name="issueId">CORE_ISSUE id/primary key</param>
        /// <param name="issue">Resource representation of the issue being updated. Fields missing or supplied with null values will be updated to null, empty or default value based on field type if possible.</param>
        /// <returns>Updated issue.</returns>
        public Request Update(int issueId, Contract.Issue issue, DependsOnRequests dependsOnRequests = null)
        {
            // PUT resets unset fields, so the content should carry the full issue.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", Content = issue, ReturnTypeString = "Ralnetor.Service.Contract.Issue", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/Issues/{issueId}"
            };
        }
        /// <summary>
        /// Deletes issue with specified id.
        /// </summary>
        /// <param name="issueId">CORE_ISSUE id/primary key</param>
        public Request Delete(int issueId, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse marks that the delete returns no body.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.NoResponse", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/Issues/{issueId}"
            };
        }
    }
}
