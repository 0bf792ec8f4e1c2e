/*
 * Exposes the output set endpoints as async calls under Reporting/OutputSets. Each method turns
 * its arguments into a relative path, passes it to the injected client's AtUrl and awaits the
 * matching verb, returning the typed RestResponse as received. Nothing is kept between calls
 * except the client from the constructor.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
namespace Ralnetor.Service.Facade
{
    public class OutputSetsFacade
    {
        private IRestClient restClient;
        public OutputSetsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		
		public async Task<RestResponse<Ralnetor.Service.Contract.OutputSetSummaries>> GetSummaries( bool? mineOnly = null)
		{
			// mineOnly is nullable and defaults to null; the null, true or false value enters the
			// parameter map unchanged, and QueryStringHelper decides how each is written into the
			// query text after Summary.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "mineOnly", mineOnly } };

			string uri = $"Reporting/OutputSets/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OutputSetSummaries>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.OutputSet>> Get( int outputSetId)
		{
			string uri = $"Reporting/OutputSets/{outputSetId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OutputSet>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.OutputSet>> Create( Ralnetor.Service.Contract.OutputSet outputSet)
		{
			string uri = $"Reporting/OutputSets/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.OutputSet,Ralnetor.Service.Contract.OutputSet>(outputSet);

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.OutputSet>> Update( int outputSetId,  Ralnetor.Service.Contract.OutputSet outputSet)
		{
			string uri = $"Reporting/OutputSets/{outputSetId}";

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.OutputSet,Ralnetor.Service.Contract.OutputSet>(outputSet);

		}
					
		public async Task<RestResponse<NoResponse>> Delete( int outputSetId)
		{
			string uri = $"Reporting/OutputSets/{outputSetId}";

			return await restClient.AtUrl(uri).Delete();

		}
					
     }
}
