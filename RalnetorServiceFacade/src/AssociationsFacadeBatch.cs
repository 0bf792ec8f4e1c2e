/*
 * Builds unsent batch Request objects for the CRM/Associations endpoints, one for each operation
 * that AssociationsFacade performs directly. Each method records the HTTP verb, the body, the
 * namespace-qualified response type name and the caller's DependsOnRequests. It then sets an
 * absolute URI by prefixing restClient.GetBaseUrl() to the path. Nothing is executed here; the
 * returned Request only describes the call for whatever runs the batch.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AssociationsFacadeBatch
    {
        IRestClient restClient;
        public AssociationsFacadeBatch(IRestClient restClient) { this.restClient = restClient; }

        public Request GetAll(int constituentId, int? associatedConstituentId = null, DateTime? startActiveDate = null, DateTime? endActiveDate = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id is fixed at 0 and ContinueOnError at false in every builder here. Callers cannot
            // set either through these methods.
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Associations"
            };
            r.Content = null;

            // Uses the same four keys as AssociationsFacade.GetAll, so batched and direct reads
            // send the same parameter names.
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "associatedConstituentId", associatedConstituentId },
                { "startActiveDate", startActiveDate },
                { "endActiveDate", endActiveDate }
            };
            // The base URL is joined with no separator, so it must end in a slash. With a base of
            // X/ and constituentId 7, the URI starts X/CRM/Associations/ and then carries the
            // built query string.
            var uri = $"{restClient.GetBaseUrl()}CRM/Associations/{QueryStringHelper.BuildQueryStrings(parameters)}";
            r.Uri = uri;
            return r;
        }

        public Request Get(int associationId, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Association"
            };
            r.Content = null;

            var uri = $"{restClient.GetBaseUrl()}CRM/Associations/{associationId}";
            r.Uri = uri;
            return r;
        }

        public Request Create(Association association, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "POST",
                    ReturnTypeString = "Ralnetor.Service.Contract.Association"
            };
            // POST and PUT are the only requests here that have Content; the Association passed in
            // becomes the body.
            r.Content = association;

            var uri = $"{restClient.GetBaseUrl()}CRM/Associations/";
            r.Uri = uri;
            return r;
        }

        public Request Update(int associationId, Association association, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "PUT",
                    ReturnTypeString = "Ralnetor.Service.Contract.Association"
            };
            r.Content = association;

            var uri = $"{restClient.GetBaseUrl()}CRM/Associations/{associationId}";
            r.Uri = uri;
            return r;
        }
        
        public Request Delete(int associationId, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "DELETE",
                    ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            r.Content = null;

            // Update and Delete build the identical URI; only HttpMethod, Content and
            // ReturnTypeString set them apart.
            var uri = $"{restClient.GetBaseUrl()}CRM/Associations/{associationId}";
            r.Uri = uri;
            return r;
        }
        
    }
}
