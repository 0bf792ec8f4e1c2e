using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade 
{
    /// <summary>
    /// Sends each call at once through the shared client, using URIs relative to the client's base
    /// URL.
    /// </summary>
    public class HoldCodeUserGroupsFacade
    {
        private IRestClient restClient;
        
        public HoldCodeUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all hold code user groups, filtered or unfiltered.
        /// </summary>
        /// <param name="userGroup">Filter on user group.</param>
        /// <param name="holdCode">Filter on hold code.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<HoldCodeUserGroups>>"/> to get all hold code user groups..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<HoldCodeUserGroups>> GetAll(string userGroup = "", int? holdCode = null)
        {
               // Both filters always go to the query-string helper, even at their defaults, so
               // that helper decides whether an empty string or null is left out.
               Dictionary<string, Object> parameters = new Dictionary<string, object>()
                {
                    { "userGroup", userGroup },
                    { "holdCode", holdCode },
                };

                // The path is relative here, unlike the batch class, because AtUrl resolves it
                // against the client's base URL.
                String uri = $"TXN/HoldCodeUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);


            // The awaited response is returned as received; this class does not check the status
            // or throw on an error.
            return await restClient.AtUrl(uri).Get<HoldCodeUserGroups>();
        }

        /// <summary>
        /// Returns the specified hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group identifier.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<HoldCodeUserGroup>>"/> to get the specified hold code user group.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<HoldCodeUserGroup>> Get(int holdCodeUserGroupId)
        {
                String uri = $"TXN/HoldCodeUserGroups/{holdCodeUserGroupId}";


            return await restClient.AtUrl(uri).Get<HoldCodeUserGroup>();
        }

        /// <summary>
        /// Returns all hold code user groups (summary), filtered or unfiltered.
        /// </summary>
        /// <param name="userGroup">Filter on user group.</param>
        /// <param name="holdCode">Filter on hold code.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<HoldCodeUserGroupSummaries>>"/> to get all hold code user groups (summary)..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<HoldCodeUserGroupSummaries>> GetSummaries(string userGroup = "", int? holdCode = null)
        {
               Dictionary<string, Object> parameters = new Dictionary<string, object>()
                {
                    { "userGroup", userGroup },
                    { "holdCode", holdCode },
                };

                // Summary has no slash before the query string, while the full list ends in a
                // slash; keep each form as it is when changing routes.
                String uri = $"TXN/HoldCodeUserGroups/Summary" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri).Get<HoldCodeUserGroupSummaries>();
        }

        /// <summary>
        /// Returns the specified hold code user group (summary).
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group identifier.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<HoldCodeUserGroupSummary>>"/> to get the specified hold code user group (summary).
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<HoldCodeUserGroupSummary>> GetSummary(int holdCodeUserGroupId)
        {
                // Summary comes before the ID in the path, so a single summary is addressed as
                // Summary/{id}.
                String uri = $"TXN/HoldCodeUserGroups/Summary/{holdCodeUserGroupId}";


            return await restClient.AtUrl(uri).Get<HoldCodeUserGroupSummary>();
        }

        /// <summary>
        /// Creates a given hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroup">Hold Code User Group details.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<HoldCodeUserGroup>>"/> to create a given hold code user group.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<HoldCodeUserGroup>> Create(HoldCodeUserGroup holdCodeUserGroup)
        {
                String uri = $"TXN/HoldCodeUserGroups/";


            // The same type is used for both the body and the result, so the created record comes
            // back in full, with whatever fields the server fills in.
            return await restClient.AtUrl(uri).Post<HoldCodeUserGroup, HoldCodeUserGroup>(holdCodeUserGroup);
        }

        /// <summary>
        /// Updates an existing hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group ID.</param>
        /// <param name="holdCodeUserGroup">Hold code user group details.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<HoldCodeUserGroup>>"/> to update an existing hold code user group.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<HoldCodeUserGroup>> Update(int holdCodeUserGroupId, HoldCodeUserGroup holdCodeUserGroup)
        {
                String uri = $"TXN/HoldCodeUserGroups/{holdCodeUserGroupId}";


            // The path ID alone picks the record to update; an ID inside the body does not steer
            // the call.
            return await restClient.AtUrl(uri).Put<HoldCodeUserGroup, HoldCodeUserGroup>(holdCodeUserGroup);
        }

        /// <summary>
        /// Deletes a given hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<NoResponse>>"/> to delete a given hold code user group.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<NoResponse>> Delete(int holdCodeUserGroupId)
        {
                String uri = $"TXN/HoldCodeUserGroups/{holdCodeUserGroupId}";


            // Delete is called with no type argument and still returns NoResponse, since no body
            // is expected.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
