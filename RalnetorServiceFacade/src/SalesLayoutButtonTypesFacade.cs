using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Facade class for the SalesLayoutButtonTypes endpoint.
	/// Classifies button types (e.g. a “seat” button in a venue map rendering) used in venue map layouts.
	/// </summary>
	public class SalesLayoutButtonTypesFacade
	{
		
		/// <value>Property <c>restClient</c> It's the reference of the RestClient.</value>
		private IRestClient restClient;
		/// <summary>
		/// Constructor with param <c>restClient</c> as IRestClient which will be used to send requests.
		/// </summary>
		/// <param name="restClient">Specify the restClient which will be used to send requests</param>
		public SalesLayoutButtonTypesFacade(IRestClient restClient){
			// The client is stored without a null check. A null one only fails on the first call.
			this.restClient = restClient;
		}

		/// <summary>
		/// Endpoint of the base path [Get /SalesLayoutButtonTypes].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesLayoutButtonTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string,dynamic> queryParameters = null){
			// This group takes no filter, so only maintenanceMode is always sent, false by
			// default.
			Dictionary<string,dynamic> parameters = new Dictionary<string,dynamic>{{"maintenanceMode", maintenanceMode}};
			// Repeating "maintenanceMode" in queryParameters makes ToDictionary throw
			// ArgumentException rather than override it.
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The collection path keeps its trailing slash before the query string, for example
			// "ReferenceData/SalesLayoutButtonTypes/?maintenanceMode=False", if the helper adds
			// the '?'.
			string uri = $"ReferenceData/SalesLayoutButtonTypes/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalesLayoutButtonTypes>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesLayoutButtonTypes/Summary].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesLayoutButtonTypeSummaries>> GetSummaries(){
			string uri = $"ReferenceData/SalesLayoutButtonTypes/Summary";
			// Summary has no parameters, so it ignores maintenanceMode.
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalesLayoutButtonTypeSummaries>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesLayoutButtonTypes/{id}].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesLayoutButtonType>> Get(int id, bool? maintenanceMode = false, Dictionary<string,dynamic> queryParameters = null){
			Dictionary<string,dynamic> parameters = new Dictionary<string,dynamic>{{"maintenanceMode", maintenanceMode}};
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is not range-checked, so any int becomes part of the path.
			string uri = $"ReferenceData/SalesLayoutButtonTypes/{id}" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalesLayoutButtonType>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Post /SalesLayoutButtonTypes].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesLayoutButtonType>> Create(Ralnetor.Service.Contract.SalesLayoutButtonType data){
			string uri = $"ReferenceData/SalesLayoutButtonTypes/";
			// The same type is both sent and returned, so the result reflects the values the
			// service assigned.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SalesLayoutButtonType, Ralnetor.Service.Contract.SalesLayoutButtonType>(data);
		}

		/// <summary>
		/// Endpoint of the sub-path [Put /SalesLayoutButtonTypes/{id}].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesLayoutButtonType>> Update(int id, Ralnetor.Service.Contract.SalesLayoutButtonType data){
			string uri = $"ReferenceData/SalesLayoutButtonTypes/{id}";
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.SalesLayoutButtonType, Ralnetor.Service.Contract.SalesLayoutButtonType>(data);
		}

		/// <summary>
		/// Endpoint of the sub-path [Delete /SalesLayoutButtonTypes/{id}].
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id){
			string uri = $"ReferenceData/SalesLayoutButtonTypes/{id}";
			// Delete yields NoResponse, so only the response status shows whether it succeeded.
			return await restClient.AtUrl(uri).Delete();
		}

	}
}
