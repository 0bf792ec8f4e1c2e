/*
 * Sends requests to the origins reference-data endpoints and awaits their typed responses. Each
 * method puts together a relative path, with a query string only for the list and single-item
 * reads. It then passes the path to restClient.AtUrl and awaits the verb call, whose type argument
 * decides the RestResponse payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class OriginsFacade
	{
		private IRestClient restClient;

		public OriginsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// maintenanceMode is always part of the query and defaults to false. Merged
		/// queryParameters that repeat that key make ToDictionary throw ArgumentException.
		/// </summary>
		public async Task<RestResponse<Origins>> GetAll(Boolean? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			
			var parameters = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
						.ToDictionary(e => e.Key, e => e.Value); ;

			var uri = "ReferenceData/Origins/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri)
				.Get<Origins>();
		}
		
		public async Task<RestResponse<OriginSummaries>> GetSummaries()
		{
			
			var uri = "ReferenceData/Origins/Summary";

			return await restClient.AtUrl(uri)
				.Get<OriginSummaries>();
		}
		
		public async Task<RestResponse<Origin>> Get(Int32 id, Boolean? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			
			var parameters = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
						.ToDictionary(e => e.Key, e => e.Value); ;

			// The helper's output is joined directly to the id. For example, id 3 gives
			// "ReferenceData/Origins/3" followed by the query string.
			var uri = $"ReferenceData/Origins/{id}" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri)
				.Get<Origin>();
		}
		
		public async Task<RestResponse<Origin>> Create(Origin data)
		{
			
			var uri = "ReferenceData/Origins/";

			return await restClient.AtUrl(uri)
				.Post<Origin, Origin>(data);
		}
		
		public async Task<RestResponse<Origin>> Update(Int32 id, Origin data)
		{
			
			var uri = $"ReferenceData/Origins/{id}";

			return await restClient.AtUrl(uri)
				.Put<Origin, Origin>(data);
		}
		
		/// <summary>
		/// The DELETE carries no body, and its result is typed with NoResponse.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(Int32 id)
		{
			
			var uri = $"ReferenceData/Origins/{id}";

			return await restClient.AtUrl(uri)
				.Delete();
		}
		
	}
}
