using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of SubLineItemsFacade; it adds the same parameters in the same order so
    /// both forms build the same query.
    /// </summary>
    public class SubLineItemsFacadeBatch
    {
        private IRestClient restClient;

        public SubLineItemsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a sub line item summary
        /// </summary>
        /// <param name="constituentId">The constituent id</param>
        /// <param name="includeAffiliations">Include Affiliations</param>
        /// <param name="orderId">The Id of the order to filter by.</param>
        /// <param name="subLineItemStatusIds">The sub line item status ids to return.</param>
        /// <param name="orderStartDate">Order will be greater than and equal to this.</param>
        /// <param name="orderEndDate">Order will be less than and equal to this.</param>
        /// <param name="performanceStartDate">Order will be greater than and equal to this.</param>
        /// <param name="performanceEndDate">Order will be less than and equal to this.</param>
        /// <param name="performanceTypeIds">The performance type ids to return.</param>
        /// <param name="includePackageBaseSubLineitems">Include Package Base Sub Line items</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetSubLineItemSummaries(int constituentId,
             bool? includeAffiliations = false,
             int? orderId = null,
             string subLineItemStatusIds = "",
             DateTime? orderStartDate = null,
             DateTime? orderEndDate = null,
             DateTime? performanceStartDate = null,
             DateTime? performanceEndDate = null,
             string performanceTypeIds = "",
             bool? includePackageBaseSubLineitems = null,
            DependsOnRequests dependsOnRequests = null)
        {
            // Nothing is sent here; the descriptor is only run when it is part of a submitted
            // batch.
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            // Id stays 0 until the caller assigns one for dependency references.
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SubLineItemSummaries";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("constituentId", constituentId);
            parameters.Add("includeAffiliations", includeAffiliations);
            parameters.Add("orderId", orderId);
            parameters.Add("subLineItemStatusIds", subLineItemStatusIds);
            parameters.Add("orderStartDate", orderStartDate);
            parameters.Add("orderEndDate", orderEndDate);
            parameters.Add("performanceStartDate", performanceStartDate);
            parameters.Add("performanceEndDate", performanceEndDate);
            parameters.Add("performanceTypeIds", performanceTypeIds);
            parameters.Add("includePackageBaseSubLineitems", includePackageBaseSubLineitems);
            batchRequest.Content = null;
            // The base URL is expected to end with a slash, since the route is appended without
            // one.
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/SubLineItems/" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }
    }
}
