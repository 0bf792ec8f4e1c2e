using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds batch steps for hold codes; no method sends anything, each only returns a Request for
    /// a batch to run later.
    /// </summary>
    public class HoldCodesFacadeBatch
    {
        /// <summary>
        /// Read only for its base URL, so every Request carries an absolute URI fixed when the step
        /// is built.
        /// </summary>
        private IRestClient restClient;
        
        public HoldCodesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all hold codes..
        /// </summary>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get all hold codes.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodes.HoldCodes"/>
        /// </returns> 
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            // Id stays 0 on every step built here; ContinueOnError false means this step is not
            // marked to let the batch go on if it fails.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodes"};
            
            request.Content = null;
            
            // The base URL is read when the step is built, so a later change to the client's base
            // URL does not reach Requests already made.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodes/";
            
            return request;
        }

        /// <summary>
        /// Returns specific hold code.
        /// </summary>
        /// <param name="holdCodeId">Hold code ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get specific hold code.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodes.HoldCode"/>
        /// </returns> 
        public Request Get(int holdCodeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCode"};
            
            request.Content = null;
            
            // The ID goes straight into the path, so 0 or a negative ID still gives a well-formed
            // URI and only the server can reject it.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodes/{holdCodeId}";
            
            return request;
        }

        /// <summary>
        /// Creates a given hold code.
        /// </summary>
        /// <param name="holdCode">Hold Code details.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to create a given hold code.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodes.HoldCode"/>
        /// </returns> 
        public Request Create(HoldCode holdCode, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCode"};
            
            // The object is handed over by reference, so changes made to it before the batch runs
            // may show up in what is sent.
            request.Content = holdCode;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodes/";
            
            return request;
        }

        /// <summary>
        /// Updates an existing hold code.
        /// </summary>
        /// <param name="holdCodeId">Hold code ID.</param>
        /// <param name="holdCode">Hold code details.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to update an existing hold code.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodes.HoldCode"/>
        /// </returns> 
        public Request Update(int holdCodeId, HoldCode holdCode, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCode"};
            
            request.Content = holdCode;
            
            // The target comes from the path ID only, so an ID field inside the body is not what
            // picks the record.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodes/{holdCodeId}";
            
            return request;
        }

        /// <summary>
        /// Deletes a given hold code.
        /// </summary>
        /// <param name="holdCodeId">Hold code ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to delete a given hold code.
        /// 
        /// 
        /// Output values:
        /// <cref name="NoResponse"/>
        /// </returns> 
        public Request Delete(int holdCodeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"};
            
            request.Content = null;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodes/{holdCodeId}";
            
            return request;
        }
    }
}
