using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Immediate-call facade for sub line items; the URI is relative and resolved by the rest
    /// client.
    /// </summary>
    public class SubLineItemsFacade
    {
        private IRestClient restClient;

        public SubLineItemsFacade(IRestClient restClient)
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
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<SubLineItemSummaries>> GetSubLineItemSummaries(int constituentId,
             bool? includeAffiliations = false,
             int? orderId = null,
             string subLineItemStatusIds = "",
             DateTime? orderStartDate = null,
             DateTime? orderEndDate = null,
             DateTime? performanceStartDate = null,
             DateTime? performanceEndDate = null,
             string performanceTypeIds = "",
             bool? includePackageBaseSubLineitems = null)
        {
            // All filters are always added, even when null or empty; QueryStringHelper decides
            // which ones reach the query string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("constituentId", constituentId);
            // includeAffiliations defaults to false rather than null, so it is passed as false
            // unless the caller overrides it.
            parameters.Add("includeAffiliations", includeAffiliations);
            parameters.Add("orderId", orderId);
            // Status ids and performance type ids are strings, so a list goes as one comma
            // separated value, and the default empty string means no filter.
            parameters.Add("subLineItemStatusIds", subLineItemStatusIds);
            parameters.Add("orderStartDate", orderStartDate);
            parameters.Add("orderEndDate", orderEndDate);
            parameters.Add("performanceStartDate", performanceStartDate);
            parameters.Add("performanceEndDate", performanceEndDate);
            parameters.Add("performanceTypeIds", performanceTypeIds);
            parameters.Add("includePackageBaseSubLineitems", includePackageBaseSubLineitems);
            // Adding a Uri to a string uses the Uri's string form, so the result is the relative
            // path followed by the query string.
            string uri = new Uri("TXN/SubLineItems/", UriKind.Relative) + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<SubLineItemSummaries>();
        }
    }
}
