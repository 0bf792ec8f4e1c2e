/*
 * Prepares REST calls to the ReferenceData/IntegrationDefaults endpoints as Request objects for a
 * batch instead of sending them. Each method sets the verb, the expected contract type name, an
 * optional body and the full URI, then returns the object. None of these builders accept query
 * parameters, so every URI is the client's base URL plus a fixed path or a path ending in an id.
 * Any DependsOnRequests given is passed through untouched for ordering within the batch.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class IntegrationDefaultsFacadeBatch
    {
        /// <summary>
        /// Read only for its base URL when each URI is built.
        /// </summary>
        private IRestClient restClient;

        public IntegrationDefaultsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This request gets all integration default data elements that meet request parameters.
        /// </summary>
        public Request GetAll( DependsOnRequests dependsOnRequests = null)
        {
            // Id 0 and ContinueOnError false are set the same way in every method. A caller who
            // needs different values changes them on the returned Request. The ReturnTypeString
            // literal has to match the contract class name exactly, since no type check ties the
            // two together.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.IntegrationDefaults",
            };
            request.Content = null;

            // There is no separator between the two parts, so the base URL is expected to end with
            // a slash. The result ends in "IntegrationDefaults/" with nothing after it.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/IntegrationDefaults/";

            return request;
        }

        /// <summary>
        /// This request gets all integration default summary data elements.
        /// </summary>
        public Request GetSummaries( DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.IntegrationDefaultSummaries",
            };
            request.Content = null;

            // "Summary" takes the place of an id in the URI and asks for the summaries type
            // instead of the full elements.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/IntegrationDefaults/Summary";

            return request;
        }

        /// <summary>
        /// This request gets an integration default data element.
        /// </summary>
        public Request Get(int id,  DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.IntegrationDefault",
            };
            request.Content = null;

            // For id 12, the URI becomes base + "ReferenceData/IntegrationDefaults/12".
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/IntegrationDefaults/{id}";

            return request;
        }

        /// <summary>
        /// This request creates an integration default data element.
        /// </summary>
        public Request Create(Contract.IntegrationDefault data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.IntegrationDefault",
            };
            // The given element reference becomes the body. This and Update are the only builders
            // here that set Content to anything but null.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/IntegrationDefaults/";

            return request;
        }

        /// <summary>
        /// This request updates an existing integration default data element.
        /// </summary>
        public Request Update(int id, Contract.IntegrationDefault data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.IntegrationDefault",
            };
            request.Content = data;

            // This uses the same URI as Get and Delete for the same id; the PUT verb and body are
            // what make it an update.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/IntegrationDefaults/{id}";

            return request;
        }

        /// <summary>
        /// This request deletes an integration default data element.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // The expected type is NoResponse, so no element is read back after a delete.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/IntegrationDefaults/{id}";

            return request;
        }
    }
}
