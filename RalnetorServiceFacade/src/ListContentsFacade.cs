using Ralnetor.Service.Contract;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Reads list contents from the Finance area; each call is sent at once through the injected
    /// client.
    /// </summary>
    public class ListContentsFacade
    {
        private IRestClient restClient;

        public ListContentsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /Finance/ListContents/'
        /// </summary>
        public async Task<RestResponse<ListContents>> Get(System.String listId = "", System.String generate = "", System.String returnData = "")
        {
            // The three arguments go into the query URL-encoded, and an empty argument is still sent
            // as an empty key, as in "listId=&generate=&returnData=".
            var urlTemplate = "Finance/ListContents/?listId={0}&generate={1}&returnData={2}";
            urlTemplate = string.Format(urlTemplate, Uri.EscapeDataString(listId ?? ""), Uri.EscapeDataString(generate ?? ""), Uri.EscapeDataString(returnData ?? ""));
            return await restClient.AtUrl(urlTemplate).Get<ListContents>();
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /Finance/ListContents/Details/'
        /// </summary>
        public async Task<RestResponse<ListContentsDetails>> GetDetail(System.String listId = "", System.String generate = "")
        {
            // The Details endpoint has no returnData parameter, so only listId and generate are
            // formatted in.
            var urlTemplate = "Finance/ListContents/Details/?listId={0}&generate={1}";
            urlTemplate = string.Format(urlTemplate, Uri.EscapeDataString(listId ?? ""), Uri.EscapeDataString(generate ?? ""));
            return await restClient.AtUrl(urlTemplate).Get<ListContentsDetails>();
        }
    }
}
