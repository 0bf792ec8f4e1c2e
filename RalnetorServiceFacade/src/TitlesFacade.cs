using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Read-only facade for titles: list, summaries and single title.
    /// </summary>
    public class TitlesFacade
    {
        private IRestClient restClient;

        public TitlesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of titles
        /// </summary>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<Titles>> GetAll()
        {
            // The list route ends with a slash while the summary route does not; keep them as the
            // server expects.
            string uri = new Uri($@"TXN/Titles/", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Get<Titles>();
        }

        /// <summary>
        /// Gets a list of title Summaries
        /// </summary>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TitleSummaries>> GetSummaries()
        {
            string uri = new Uri($@"TXN/Titles/Summary", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Get<TitleSummaries>();
        }

        /// <summary>
        /// Gets a title
        /// </summary>
        /// <param name="id">The Title id.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<Title>> Get(int id)
        {
            // The id is an integer placed straight into the path.
            string uri = new Uri($@"TXN/Titles/{id}", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Get<Title>();
        }
    }
}
