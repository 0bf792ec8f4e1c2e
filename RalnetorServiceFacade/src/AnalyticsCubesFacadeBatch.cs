/*
 * Builds deferred GET Request objects for analytics cubes, covering the same two reads as the
 * direct facade but returning the request instead of sending it. Each request gets an absolute URI
 * from restClient.GetBaseUrl(), a null Content, the optional dependsOnRequests, and the full name
 * of the contract type expected in the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class AnalyticsCubesFacadeBatch
	{
		private IRestClient restClient;

		public AnalyticsCubesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// This method returns a list of AnalyticsCube for Ralnetor. Options to filter.
		/// </summary>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id 0 and ContinueOnError false are fixed values; only the dependencies and the
			// return type name change from method to method.
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AnalyticsCubes"
			};
			request.Content = null;
			
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			// Repeating "maintenanceMode" in queryParameters throws ArgumentException here,
			// because ToDictionary rejects duplicate keys.
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AnalyticsCubes/" + QueryStringHelper.BuildQueryStrings(parameters);
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method return a specific analytics cube.
		/// </summary>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AnalyticsCube"
			};
			request.Content = null;
			
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			// Unlike the direct facade, this code prepends the base URL, so the Request carries a
			// full address.
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AnalyticsCubes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			request.Uri = uri;
			return request;
		}
	}
}
