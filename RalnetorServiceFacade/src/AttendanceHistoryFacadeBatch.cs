/*
 * Builds an unsent GET Request for the attendance history list, the batch counterpart of
 * AttendanceHistoryFacade.GetAll. The client is used only for its base URL.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AttendanceHistoryFacadeBatch
    {
        IRestClient restClient;
        public AttendanceHistoryFacadeBatch(IRestClient restClient) { this.restClient = restClient; }

        public Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id 0, ContinueOnError false and an empty Content are fixed. The caller chooses only
            // the filters and DependsOnRequests.
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.AttendanceHistories"
            };
            r.Content = null;

            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // The base URL is joined directly to CRM/AttendanceHistory/, so it needs a trailing
            // slash to form a valid path.
            var uri = $"{restClient.GetBaseUrl()}CRM/AttendanceHistory/{QueryStringHelper.BuildQueryStrings(parameters)}";
            r.Uri = uri;
            return r;
        }
        
    }
}
