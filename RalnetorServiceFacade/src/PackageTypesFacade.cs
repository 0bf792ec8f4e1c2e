/*
 * Calls the package-types reference-data endpoints and awaits each typed response. Every method
 * builds a path relative to the client and passes it to restClient.AtUrl. It then awaits the verb
 * call, whose type argument decides the payload of the returned RestResponse. Only the list and
 * single-item reads add a query string.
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
	public class PackageTypesFacade
	{
		private IRestClient restClient;

		public PackageTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// maintenanceMode always goes into the query and defaults to false. If queryParameters
		/// also contain that key, ToDictionary throws ArgumentException before the request is made.
		/// </summary>
		public async Task<RestResponse<PackageTypes>> GetAll(Boolean? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			
			var parameters = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
						.ToDictionary(e => e.Key, e => e.Value); ;

			var uri = "ReferenceData/PackageTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri)
				.Get<PackageTypes>();
		}
		
		public async Task<RestResponse<PackageTypeSummaries>> GetSummaries()
		{
			
			var uri = "ReferenceData/PackageTypes/Summary";

			return await restClient.AtUrl(uri)
				.Get<PackageTypeSummaries>();
		}
		
		public async Task<RestResponse<PackageType>> Get(Int32 id, Boolean? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			
			var parameters = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
						.ToDictionary(e => e.Key, e => e.Value); ;

			// The query string is joined directly to the id. For example, id 8 gives
			// "ReferenceData/PackageTypes/8" followed by the helper's output.
			var uri = $"ReferenceData/PackageTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri)
				.Get<PackageType>();
		}
		
		public async Task<RestResponse<PackageType>> Create(PackageType data)
		{
			
			var uri = "ReferenceData/PackageTypes/";

			return await restClient.AtUrl(uri)
				.Post<PackageType, PackageType>(data);
		}
		
		public async Task<RestResponse<PackageType>> Update(Int32 id, PackageType data)
		{
			
			var uri = $"ReferenceData/PackageTypes/{id}";

			return await restClient.AtUrl(uri)
				.Put<PackageType, PackageType>(data);
		}
		
		/// <summary>
		/// No body is sent, and the awaited result uses NoResponse as its payload type.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(Int32 id)
		{
			
			var uri = $"ReferenceData/PackageTypes/{id}";

			return await restClient.AtUrl(uri)
				.Delete();
		}
		
	}
}
