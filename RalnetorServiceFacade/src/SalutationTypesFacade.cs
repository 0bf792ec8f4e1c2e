using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Facade class for the SalutationTypes endpoint.
	/// </summary>
	public class SalutationTypesFacade
	{
		
		/// <value>Property <c>restClient</c> It's the reference of the RestClient.</value>
		private IRestClient restClient;
		/// <summary>
		/// Constructor with param <c>restClient</c> as IRestClient which will be used to send requests.
		/// </summary>
		/// <param name="restClient">Specify the restClient which will be used to send requests</param>
		public SalutationTypesFacade(IRestClient restClient){
			// There is no null check on the client, so a null one fails on the first request.
			this.restClient = restClient;
		}

		/// <summary>
		/// Endpoint of the base path [Get /SalutationTypes].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalutationTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,dynamic> queryParameters = null){
			// The filter defaults to "readwrite" and is always sent, together with
			// maintenanceMode, even when either is null.
			Dictionary<string,dynamic> parameters = new Dictionary<string,dynamic>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			// A caller key that repeats "filter" or "maintenanceMode" makes ToDictionary throw
			// ArgumentException.
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The path is relative because AtUrl adds the client's base URL.
			string uri = $"ReferenceData/SalutationTypes/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalutationTypes>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalutationTypes/Summary].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalutationTypeSummaries>> GetSummaries(){
			string uri = $"ReferenceData/SalutationTypes/Summary";
			// Summary sends neither filter nor maintenanceMode.
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalutationTypeSummaries>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalutationTypes/{id}].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalutationType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,dynamic> queryParameters = null){
			Dictionary<string,dynamic> parameters = new Dictionary<string,dynamic>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is placed in the path as it stands, with no check that it is positive.
			string uri = $"ReferenceData/SalutationTypes/{id}" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalutationType>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Post /SalutationTypes].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalutationType>> Create(Ralnetor.Service.Contract.SalutationType data){
			string uri = $"ReferenceData/SalutationTypes/";
			// The returned SalutationType is the service's copy, including any values the server
			// filled in.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SalutationType, Ralnetor.Service.Contract.SalutationType>(data);
		}

		/// <summary>
		/// Endpoint of the sub-path [Put /SalutationTypes/{id}].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalutationType>> Update(int id, Ralnetor.Service.Contract.SalutationType data){
			string uri = $"ReferenceData/SalutationTypes/{id}";
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.SalutationType, Ralnetor.Service.Contract.SalutationType>(data);
		}

		/// <summary>
		/// Endpoint of the sub-path [Delete /SalutationTypes/{id}].
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id){
			string uri = $"ReferenceData/SalutationTypes/{id}";
			// Delete returns NoResponse, so success shows only in the response status.
			return await restClient.AtUrl(uri).Delete();
		}

	}
}
