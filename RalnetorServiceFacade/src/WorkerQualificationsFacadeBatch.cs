/*
 * Builds batch Request descriptors for the CRM worker qualification endpoints without sending
 * anything. Each method returns a new Request holding an HTTP verb, a URI made from the client's
 * base URL, an optional body, and the full name of the expected response type. Id is left at 0 and
 * ContinueOnError at false. The optional DependsOnRequests is passed through unchanged so callers
 * can chain requests.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    
    public class WorkerQualificationsFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl; nothing in this class sends a request.
        /// </summary>
        private IRestClient restClient;

        public WorkerQualificationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Both filters go to QueryStringHelper, which decides how a null or empty value shows up
        /// in the query string.
        /// </summary>
        public Request GetAll(string constituentIds, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {        
            // ReturnTypeString names the collection type, unlike Get, Create and Update, which
            // name the single item type.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerQualifications",
                Uri = restClient.GetBaseUrl() + "CRM/WorkerQualifications/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object> {
                    {"constituentIds", constituentIds},
               {"includeAffiliations", includeAffiliations}                }),
            };
        }    
    
        /// <summary>
        /// No separator is inserted between base URL and path, so GetBaseUrl must end with a slash;
        /// id 42 gives the base URL followed by CRM/WorkerQualifications/42.
        /// </summary>
        public Request Get(int workerQualificationId, DependsOnRequests dependsOnRequests = null)
        {        
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerQualification",
                Uri = string.Format("{0}CRM/WorkerQualifications/{1}", restClient.GetBaseUrl(), workerQualificationId),
            };
        }    
    
        /// <summary>
        /// Posts to the collection root, trailing slash included, with the DTO as the body.
        /// </summary>
        public Request Create(WorkerQualification workerQualification, DependsOnRequests dependsOnRequests = null)
        {        
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = workerQualification,
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerQualification",
                Uri = restClient.GetBaseUrl()  + "CRM/WorkerQualifications/",
            };
        }    
    
        /// <summary>
        /// The id in the URL and any id inside the DTO are not compared here.
        /// </summary>
        public Request Update(int workerQualificationId, WorkerQualification workerQualification, DependsOnRequests dependsOnRequests = null)
        {        
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = workerQualification,
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerQualification",
                Uri = string.Format("{0}CRM/WorkerQualifications/{1}", restClient.GetBaseUrl(), workerQualificationId),
            };
        }    
    
        /// <summary>
        /// Carries no body and expects NoResponse, matching the other delete builders.
        /// </summary>
        public Request Delete(int workerQualificationId, DependsOnRequests dependsOnRequests = null)
        {        
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}CRM/WorkerQualifications/{1}", restClient.GetBaseUrl(), workerQualificationId),
            };
        }    
    
    }
}
