/*
 * Calls the original-sources reference-data endpoints and awaits each response, rather than
 * building descriptors to run later. Each method builds a path relative to the client and passes
 * it to restClient.AtUrl. It then awaits the matching verb call, whose type argument sets the
 * payload type of the returned RestResponse. The paths carry no base address, so the client's
 * AtUrl must resolve them.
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
	public class OriginalSourcesFacade
	{
		private IRestClient restClient;

		public OriginalSourcesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// The query starts with maintenanceMode, which defaults to false. Merging queryParameters
		/// that also contain that key throws ArgumentException from ToDictionary before any call
		/// goes out.
		/// </summary>
		public async Task<RestResponse<OriginalSources>> GetAll(Boolean? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			
			var parameters = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
						.ToDictionary(e => e.Key, e => e.Value); ;

			var uri = "ReferenceData/OriginalSources/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri)
				.Get<OriginalSources>();
		}
		
		public async Task<RestResponse<OriginalSourceSummaries>> GetSummaries()
		{
			
			var uri = "ReferenceData/OriginalSources/Summary";

			return await restClient.AtUrl(uri)
				.Get<OriginalSourceSummaries>();
		}
		
		public async Task<RestResponse<OriginalSource>> Get(Int32 id, Boolean? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			
			var parameters = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
						.ToDictionary(e => e.Key, e => e.Value); ;

			// There is no slash between the id and the query. For example, id 5 gives
			// "ReferenceData/OriginalSources/5" followed by the helper's output.
			var uri = $"ReferenceData/OriginalSources/{id}" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri)
				.Get<OriginalSource>();
		}
		
		public async Task<RestResponse<OriginalSource>> Create(OriginalSource data)
		{
			
			var uri = "ReferenceData/OriginalSources/";

			return await restClient.AtUrl(uri)
				.Post<OriginalSource, OriginalSource>(data);
		}
		
		public async Task<RestResponse<OriginalSource>> Update(Int32 id, OriginalSource data)
		{
			
			var uri = $"ReferenceData/OriginalSources/{id}";

			return await restClient.AtUrl(uri)
				.Put<OriginalSource, OriginalSource>(data);
		}
		
		/// <summary>
		/// No body is sent, and the awaited result is typed with NoResponse as its payload.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(Int32 id)
		{
			
			var uri = $"ReferenceData/OriginalSources/{id}";

			return await restClient.AtUrl(uri)
				.Delete();
		}
		
	}
}
