/*
 * Sends Countries reference-data requests immediately through the injected IRestClient and returns
 * each awaited typed RestResponse. Paths are relative because AtUrl receives them without a base
 * URL. GetAll and Get merge a maintenanceMode flag with optional caller query parameters into a
 * query string. GetSummaries, Create, Update and Delete send no query string.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class CountriesFacade
    {
        private IRestClient restClient;

        public CountriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Countries>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			// nameof gives the exact key "maintenanceMode", and the flag is always included,
			// defaulting to false.
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			// ToDictionary throws ArgumentException if queryParameters also holds
			// "maintenanceMode", since keys compare case-sensitively by default. Callers must set
			// the flag through the parameter instead.
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query text follows the trailing slash directly, so GetAll() yields
            // "ReferenceData/Countries/" plus whatever BuildQueryStrings produces for
            // maintenanceMode=false.
            string uri = string.Format("ReferenceData/Countries/") + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Countries>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CountrySummaries>> GetSummaries()
        {
            string uri = string.Format("ReferenceData/Countries/Summary");
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CountrySummaries>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Country>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Id 12 gives "ReferenceData/Countries/12" with the query text appended right after
            // the id.
            string uri = string.Format("ReferenceData/Countries/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Country>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Country>> Create(Ralnetor.Service.Contract.Country data)
        {
            string uri = string.Format("ReferenceData/Countries/");
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Country, Ralnetor.Service.Contract.Country>(data);
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.Country>> Update(int id, Ralnetor.Service.Contract.Country data)
        {
            // The path id comes only from the id argument, and data is sent as the PUT body
            // without comparing its own id.
            string uri = string.Format("ReferenceData/Countries/{0}", id);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Country, Ralnetor.Service.Contract.Country>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = string.Format("ReferenceData/Countries/{0}", id);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
