using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of the interests facade; each builder returns a Request to be submitted
    /// later and can wait on earlier requests through dependsOnRequests.
    /// </summary>
    public class InterestsFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the InterestsFacadeBatch.cs service facade.
        /// </summary>
        public InterestsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieve an interest based on ralnetor id.
        /// </summary>
        /// <param name="interestId">interest id/primary key</param>
        public Request Get(int interestId, DependsOnRequests dependsOnRequests = null)
        {
            // The base URL is read when the request is built, so a later change of base URL does
            // not affect requests already built.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.Interest", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/Interests/{interestId}"
            };
        }
        /// <summary>
        /// Retrieve a list of interests based on the query parameters provided.
        /// </summary>
        /// <param name="constituentId">The ID of the constituent for which to retrieve interests.</param>
        /// <param name="categoryIds">Comma seperated string of either Member category ids or category descriptions.  If specified only interests with these categories are returned.</param>
        /// <param name="includeAffiliations">Include donor affiliations as part of selection criteria.</param>
        public Request GetAll(int constituentId, string categoryIds = "", bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Empty categoryIds is passed through like in the direct facade, so both forms build
            // the same query.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.Interests", 
                    Uri = restClient.GetBaseUrl() + "CRM/Interests/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object>() { { "constituentId", constituentId }, { "categoryIds", categoryIds }, { "includeAffiliations", includeAffiliations }  }) 
            };
        }
        /// <summary>
        /// Create an interest record.
        /// </summary>
        /// <param name="interest">New interest.</param>
        /// <returns>Created interest.</returns>
        public Request Create(Contract.Interest interest, DependsOnRequests dependsOnRequests = null)
        {
            // The interest object is stored as the content by reference; changes made to it before
            // the batch is sent may be what gets sent.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", Content = interest, ReturnTypeString = "Ralnetor.Service.Contract.Interest", 
                    Uri = restClient.GetBaseUrl() + "CRM/Interests/"
            };
        }
        /// <summary>
        /// Update an interest record.
        /// </summary>
        /// <param name="interestId">interest id/primary key</param>
        /// <param name="interest">Resource representation of the interest being updated. Fields missing or supplied with null values will be updated to null, empty or default value based on field type if possible.</param>
        /// <returns>Updated interest.</returns>
        public Request Update(int interestId, Contract.Interest interest, DependsOnRequests dependsOnRequests = null)
        {
            // PUT semantics: fields missing or null in the content are reset on the server.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", Content = interest, ReturnTypeString = "Ralnetor.Service.Contract.Interest", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/Interests/{interestId}"
            };
        }
        /// <summary>
        /// Deletes interest with specified id.
        /// </summary>
        /// <param name="interestId">interest id/primary key</param>
        public Request Delete(int interestId, DependsOnRequests dependsOnRequests = null)
        {
            // No body is expected, hence NoResponse as the return type.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.NoResponse", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/Interests/{interestId}"
            };
        }
        /// <summary>
        /// Create or Update any number of interests.  Operations that end successfully will be reflected in the response.
        /// </summary>
        /// <param name="interests">The interests to create or update.</param>
        /// <returns>Interests that will be created or updated.</returns>
        public Request CreateOrUpdate(Contract.Interests interests, DependsOnRequests dependsOnRequests = null)
        {
            // Sends the whole interests collection in one POST; partial success appears as a
            // shorter list in the response.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", Content = interests, ReturnTypeString = "Ralnetor.Service.Contract.Interests", 
                    Uri = restClient.GetBaseUrl() + "CRM/Interests/CreateOrUpdate"
            };
        }
    }
}
