/*
 * Sends read-only GET calls for analytics cubes through the shared IRestClient and returns the
 * awaited typed RestResponse. Both methods put maintenanceMode first, append any extra query
 * parameters, and pass a relative URI to AtUrl, so the client supplies the base address.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class AnalyticsCubesFacade
	{
		private IRestClient restClient;

		public AnalyticsCubesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// This method returns a list of AnalyticsCube for Ralnetor. Options to filter.
		/// </summary>
		public async Task<RestResponse<AnalyticsCubes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{	
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			// If queryParameters also has a "maintenanceMode" key, ToDictionary throws
			// ArgumentException before any call is sent.
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = @"ReferenceData/AnalyticsCubes/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient
				.AtUrl(uri)
				.Get<AnalyticsCubes>();
		}

		/// <summary>
		/// This method return a specific analytics cube.
		/// </summary>
		public async Task<RestResponse<AnalyticsCube>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{	
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			// For id 3 the path is "ReferenceData/AnalyticsCubes/3" with the query string appended
			// directly after it.
			var uri = string.Format(@"ReferenceData/AnalyticsCubes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return await restClient
				.AtUrl(uri)
				.Get<AnalyticsCube>();
		}
	}
}
