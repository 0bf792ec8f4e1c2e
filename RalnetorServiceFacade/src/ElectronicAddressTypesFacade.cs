/*
 * Calls and describes the ReferenceData/ElectronicAddressTypes endpoints.
 * ElectronicAddressTypesFacade performs each request at once via the injected IRestClient and
 * returns the awaited RestResponse. ElectronicAddressTypesFacadeBatch returns unsent Request
 * objects for the same routes. The list and single-item reads add a filter ("readwrite" by
 * default) and a maintenanceMode value to the query, then merge in any caller pairs. Each class
 * holds only its client, set once in the constructor, and the methods are independent of one
 * another.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Ralnetor.Service.Contract;

#pragma warning disable 1591

#region Facade
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Paths here are relative to the client, while the batch class below prefixes GetBaseUrl
	/// itself.
	/// </summary>
	public class ElectronicAddressTypesFacade
	{	
		/// <summary>
		/// The only field; every method reads it and none replaces it.
		/// </summary>
		private IRestClient restClient;

		public ElectronicAddressTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Both filter and maintenanceMode are always written to the dictionary with no check, even
		/// when either one is null.
		/// </summary>
		public async Task<RestResponse<ElectronicAddressTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			// A caller key equal to "filter" or "maintenanceMode" makes ToDictionary throw
			// ArgumentException, so those two can be set only through their parameters. Any other
			// keys follow them.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = ("ReferenceData/ElectronicAddressTypes/" + QueryStringHelper.BuildQueryStrings(parameters));

			return (await this.restClient.AtUrl(uri).Get<ElectronicAddressTypes>());
		}

		/// <summary>
		/// The summary route takes neither filter nor extra query pairs.
		/// </summary>
		public async Task<RestResponse<ElectronicAddressTypeSummaries>> GetSummaries()
		{
			string uri = "ReferenceData/ElectronicAddressTypes/Summary";

			return (await this.restClient.AtUrl(uri).Get<ElectronicAddressTypeSummaries>());
		}

		/// <summary>
		/// Here maintenanceMode is a string that defaults to "false", while GetAll takes a bool?,
		/// so callers pass text rather than a flag.
		/// </summary>
		public async Task<RestResponse<ElectronicAddressType>> Get(int id, string filter = "readwrite", string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// For id 12 the result is "ReferenceData/ElectronicAddressTypes/12", followed
			// immediately by the query string with no slash between.
			string uri = string.Format("ReferenceData/ElectronicAddressTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return (await this.restClient.AtUrl(uri).Get<ElectronicAddressType>());
		}

		/// <summary>
		/// Posts to the collection path, which ends in a slash, and expects the created
		/// ElectronicAddressType back.
		/// </summary>
		public async Task<RestResponse<ElectronicAddressType>> Create(ElectronicAddressType data)
		{
			string uri = "ReferenceData/ElectronicAddressTypes/";

			return (await this.restClient.AtUrl(uri).Post<ElectronicAddressType, ElectronicAddressType>(data));
		}

		/// <summary>
		/// The id is written only into the path, and data goes in the PUT body.
		/// </summary>
		public async Task<RestResponse<ElectronicAddressType>> Update(int id, ElectronicAddressType data)
		{
			string uri = string.Format("ReferenceData/ElectronicAddressTypes/{0}", id);

			return (await this.restClient.AtUrl(uri).Put<ElectronicAddressType, ElectronicAddressType>(data));
		}

		/// <summary>
		/// Sends DELETE to the same path Update uses, with no body and a NoResponse result type.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = string.Format("ReferenceData/ElectronicAddressTypes/{0}", id);

			return (await this.restClient.AtUrl(uri).Delete());
		}
	}
}
#endregion

namespace Ralnetor.Service.Facade
{
	#region Batch Facade

		/// <summary>
		/// Each method returns a new Request that has not been sent. dependsOnRequests is stored as
		/// given, which is null by default.
		/// </summary>
		public class ElectronicAddressTypesFacadeBatch
		{
			private IRestClient restClient;

			public ElectronicAddressTypesFacadeBatch(IRestClient restClient)
			{
				this.restClient = restClient;
			}

			public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
			{
				// Id 0, ContinueOnError false and the HTTP verb are fixed for each method. The
				// caller can assign other values on the returned Request.
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddressTypes",
				};
				// A GET carries no body.
				request.Content = null;
				Dictionary<string, object> parameters = new Dictionary<string, object>
				{
					{ "filter", filter },
					{ "maintenanceMode", maintenanceMode },
				};
				if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
				// The base URL is joined with no separator, so it must end in "/" to yield an
				// address ending ".../ReferenceData/ElectronicAddressTypes/" followed by the
				// query.
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ElectronicAddressTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

				return request;
			}

			public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddressTypeSummaries",
				};
				request.Content = null;
				// Fixed absolute URI, with no query string.
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ElectronicAddressTypes/Summary";

				return request;
			}

			/// <summary>
			/// Mirrors the facade's Get, including maintenanceMode as a string that defaults to
			/// "false".
			/// </summary>
			public Request Get(int id, string filter = "readwrite", string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddressType",
				};
				request.Content = null;
				Dictionary<string, object> parameters = new Dictionary<string, object>
				{
					{ "filter", filter },
					{ "maintenanceMode", maintenanceMode },
				};
				// As in the facade, repeating "filter" or "maintenanceMode" in queryParameters
				// throws before any Request is returned.
				if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
				request.Uri = string.Format("{0}ReferenceData/ElectronicAddressTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));

				return request;
			}

			public Request Create(ElectronicAddressType data, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "POST",
					ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddressType",
				};
				// The ElectronicAddressType instance is set as Content; nothing here serializes
				// it.
				request.Content = data;
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ElectronicAddressTypes/";

				return request;
			}

			public Request Update(int id, ElectronicAddressType data, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "PUT",
					ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddressType",
				};
				request.Content = data;
				// The PUT target is the id's path, and data is the content.
				request.Uri = string.Format("{0}ReferenceData/ElectronicAddressTypes/{1}", restClient.GetBaseUrl(), id);

				return request;
			}

			public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "DELETE",
					ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
				};
				request.Content = null;
				// Same path as Update. ReturnTypeString names NoResponse, matching the facade's
				// Delete.
				request.Uri = string.Format("{0}ReferenceData/ElectronicAddressTypes/{1}", restClient.GetBaseUrl(), id);

				return request;
			}
		}
	#endregion
}
