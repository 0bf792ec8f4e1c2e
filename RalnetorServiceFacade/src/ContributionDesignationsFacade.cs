/*
 * Calls the contribution designation endpoints directly through the injected client and returns
 * each awaited response. Reads combine a filter, a maintenance flag and optional extra parameters
 * into a query string, while writes send the given object as the body. Paths are relative, with no
 * base URL added in this class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
	public class ContributionDesignationsFacade
	{
		private IRestClient restClient;
		public ContributionDesignationsFacade(IRestClient restClient){
			this.restClient = restClient;
		}
		/// <summary>
		/// Here maintenanceMode is a nullable bool defaulting to false, and filter defaults to
		/// "readwrite".
		/// </summary>
		public async Task<RestResponse<ContributionDesignations>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null){
			var parameters = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			// Repeating "filter" or "maintenanceMode" in queryParameters causes ToDictionary to
			// throw ArgumentException for a duplicate key.
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = "ReferenceData/ContributionDesignations/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<ContributionDesignations>();
		}
		public async Task<RestResponse<ContributionDesignationSummaries>> GetSummaries(){
			var uri = "ReferenceData/ContributionDesignations/Summary";
			return await restClient.AtUrl(uri).Get<ContributionDesignationSummaries>();
		}
		/// <summary>
		/// maintenanceMode is taken as a string in this method, and whatever text is passed is
		/// placed in the query unchanged.
		/// </summary>
		public async Task<RestResponse<ContributionDesignation>> Get(int id, string filter = "readwrite", string maintenanceMode = "false", Dictionary<string, object> queryParameters = null){
			var parameters = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// For id 20 the path is "ReferenceData/ContributionDesignations/20" followed directly
			// by the query text.
			var uri = string.Format("ReferenceData/ContributionDesignations/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContributionDesignation>();
		}
		public async Task<RestResponse<ContributionDesignation>> Create(ContributionDesignation data){
			// The format string has no placeholders, so the literal collection path is returned as
			// is.
			var uri = string.Format("ReferenceData/ContributionDesignations/");
			return await restClient.AtUrl(uri).Post<ContributionDesignation, ContributionDesignation>(data);
		}
		public async Task<RestResponse<ContributionDesignation>> Update(int id, ContributionDesignation data){
			var uri = string.Format("ReferenceData/ContributionDesignations/{0}", id);
			// PUT to the item path, with the same type for body and response.
			return await restClient.AtUrl(uri).Put<ContributionDesignation, ContributionDesignation>(data);
		}
		/// <summary>
		/// Deletes by id, and the reply is typed as NoResponse.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id){
			var uri = string.Format("ReferenceData/ContributionDesignations/{0}", id);
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
