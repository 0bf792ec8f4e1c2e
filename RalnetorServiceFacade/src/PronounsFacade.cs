/*
 * Async calls for pronoun records under ReferenceData/Pronouns, each building a relative path and
 * awaiting the matching client verb on the shared client. GetAll and Get put maintenanceMode into
 * a parameter dictionary and merge caller entries before the helper turns them into a query
 * string. GetAll types that option as bool? but Get takes it as a string, and each value is stored
 * as given.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
   public class PronounsFacade
   {
     private IRestClient restClient;
     public PronounsFacade(IRestClient restClient) 
     {
        this.restClient = restClient;
     }

     public async Task<RestResponse<Pronouns>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
     {
		// Merging via Concat and ToDictionary throws ArgumentException if queryParameters also
		// contains maintenanceMode.
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
			if (queryParameters != null)
			    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			string uri = "ReferenceData/Pronouns/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Pronouns>();
     }

     public async Task<RestResponse<PronounSummaries>> GetSummaries()
     {
			string uri = "ReferenceData/Pronouns/Summary";
            return await restClient.AtUrl(uri).Get<PronounSummaries>();
     }

     /// <summary>
     /// maintenanceMode here is a string defaulting to "false", placed in the dictionary unparsed,
     /// unlike the bool? that GetAll uses.
     /// </summary>
     public async Task<RestResponse<Pronoun>> Get(int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
     {
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
			if (queryParameters != null)
			    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// Get(3) gives ReferenceData/Pronouns/3 with the helper's query string appended
			// directly after the id.
			string uri = string.Format("ReferenceData/Pronouns/{0}{1}",id ,QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Pronoun>();
     }

     public async Task<RestResponse<Pronoun>> Create(Pronoun data)
     {
			// POST targets the collection path with a trailing slash; Update and Delete append the
			// id instead.
			string uri = "ReferenceData/Pronouns/";
            return await restClient.AtUrl(uri).Post<Pronoun, Pronoun>(data);
     }

     public async Task<RestResponse<Pronoun>> Update(int id, Pronoun data)
     {
			string uri = string.Format("ReferenceData/Pronouns/{0}",id );
            return await restClient.AtUrl(uri).Put<Pronoun, Pronoun>(data);
     }

     public async Task<RestResponse<NoResponse>> Delete(int id)
     {
			string uri = string.Format("ReferenceData/Pronouns/{0}",id );
            return await restClient.AtUrl(uri).Delete();
     }

    }
}
