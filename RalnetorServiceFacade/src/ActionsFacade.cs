/*
 * Calls the CRM/Actions endpoints directly and awaits their results. Each method builds a relative
 * path, hands it to restClient.AtUrl and invokes the matching verb with the IssueAction contract
 * types. Unlike ActionsFacadeBatch, this class never calls GetBaseUrl(); only the relative path is
 * given to AtUrl.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Action specific APIs
    /// </summary>
    public class ActionsFacade
    {
        private IRestClient restClient;

        public ActionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// constituentId is always added to the dictionary, and issueId is added as null when
        /// omitted; BuildQueryStrings decides how that null is written.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.IssueActions>> GetAll(int constituentId, int? issueId = null)
        {
            var parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "issueId", issueId } };

            string uri = $"CRM/Actions/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.IssueActions>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.IssueAction>> Get(int issueActionId)
        {
            string uri = $"CRM/Actions/{issueActionId}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.IssueAction>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.IssueAction>> Create(Ralnetor.Service.Contract.IssueAction issueAction)
        {
            string uri = $"CRM/Actions/";

            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.IssueAction, Ralnetor.Service.Contract.IssueAction>(issueAction);
        }

        /// <summary>
        /// actionId picks the route and issueAction is the body; the two are not compared here.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.IssueAction>> Update(int actionId, Ralnetor.Service.Contract.IssueAction issueAction)
        {
            string uri = $"CRM/Actions/{actionId}";

            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.IssueAction, Ralnetor.Service.Contract.IssueAction>(issueAction);
        }

        /// <summary>
        /// Delete is called without a type argument, and its result is returned as
        /// RestResponse&lt;NoResponse&gt;.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int actionId)
        {
            string uri = $"CRM/Actions/{actionId}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
