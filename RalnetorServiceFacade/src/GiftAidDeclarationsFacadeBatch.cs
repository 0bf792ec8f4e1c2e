using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds Request descriptors for batched submission instead of sending calls; nothing here
    /// touches the network, so a request only runs when the batch carrying it is submitted.
    /// </summary>
    public class GiftAidDeclarationsFacadeBatch
    {
        /// <summary>
        /// Only used to read the base URL, which each builder bakes into the absolute Uri at build
        /// time.
        /// </summary>
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the GiftAidDeclarationsFacadeBatch.cs service facade.
        /// </summary>
        public GiftAidDeclarationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Return gift aid declarations associated with a constituent.
        /// </summary>
        /// <param name="constituentId">The ID of the constituent for which to retrieve gift aid declaration.</param>
        /// <param name="includeAffiliations">Include donor affiliations as part of selection criteria.</param>
        public Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id is left at 0 and ContinueOnError at false in every builder here; a caller that
            // needs distinct ids or tolerant failure must set them on the returned Request.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDeclarations", 
                    Uri = restClient.GetBaseUrl() + "CRM/GiftAidDeclarations/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations }  }) 
            };
        }
        /// <summary>
        /// Retrieve gift aid declarations based on ralnetor id.
        /// </summary>
        /// <param name="giftAidDeclarationId">Gift aid declaration id/primary key.</param>
        public Request Get(int giftAidDeclarationId, DependsOnRequests dependsOnRequests = null)
        {
            // The id is formatted straight into the path, so a zero or negative id still yields a
            // well-formed URI and any rejection comes from the server.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDeclaration", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/GiftAidDeclarations/{giftAidDeclarationId}"
            };
        }
        /// <summary>
        /// Create an gift aid declaration record.
        /// </summary>
        /// <param name="giftAidDeclaration">New gift aid declaration.</param>
        /// <returns>Created gift aid declaration.</returns>
        public Request Create(GiftAidDeclaration giftAidDeclaration, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString names the contract type the batch response is read as; it must
            // match the type the endpoint returns or the result cannot be mapped.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", Content = giftAidDeclaration, ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDeclaration", 
                    Uri = restClient.GetBaseUrl() + "CRM/GiftAidDeclarations/"
            };
        }
        /// <summary>
        /// Update full GiftAidDeclarations record.
        /// </summary>
        /// <param name="giftAidDeclarationId">Gift aid declaration id/primary key.</param>
        /// <param name="giftAidDeclaration">Resource representation. Fields supplied with null values or missing values will be updated to null, empty or default value based on field type if possible.</param>
        /// <returns>Updated gift aid declaration record.</returns>
        public Request Update(int giftAidDeclarationId, GiftAidDeclaration giftAidDeclaration, DependsOnRequests dependsOnRequests = null)
        {
            // PUT replaces the whole record, so fields left null or missing in the content are
            // reset rather than kept.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", Content = giftAidDeclaration, ReturnTypeString = "Ralnetor.Service.Contract.GiftAidDeclaration", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/GiftAidDeclarations/{giftAidDeclarationId}"
            };
        }
        /// <summary>
        /// Deletes gift aid declaration with specified id.
        /// </summary>
        /// <param name="giftAidDeclarationId">Gift aid declaration id/primary key.</param>
        public Request Delete(int giftAidDeclarationId, DependsOnRequests dependsOnRequests = null)
        {
            // Delete returns no body, so the descriptor names NoResponse as its result type.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.NoResponse", 
                    Uri = $"{restClient.GetBaseUrl()}CRM/GiftAidDeclarations/{giftAidDeclarationId}"
            };
        }
    }
}
