using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Runs appeal category calls at once; each method awaits the REST client and returns its
	/// response wrapper.
	/// </summary>
	public class AppealCategoriesFacade
	{
		private IRestClient restClient;

		public AppealCategoriesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// This method returns a list of AppealCategory for Ralnetor. Options to filter.
		/// </summary>
		public async Task<RestResponse<AppealCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{	
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			// Duplicate keys between the defaults and queryParameters make ToDictionary throw, so
			// "maintenanceMode" can only be set through its own argument.
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = @"ReferenceData/AppealCategories/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient
				.AtUrl(uri)
				.Get<AppealCategories>();
		}

		/// <summary>
		/// This method returns a list of appeal category summaries.
		/// </summary>
		public async Task<RestResponse<AppealCategorySummaries>> GetSummaries()
		{	
			
			// The summary call takes no filter or extra query parameters.
			var uri = @"ReferenceData/AppealCategories/Summary";

			return await restClient
				.AtUrl(uri)
				.Get<AppealCategorySummaries>();
		}

		/// <summary>
		/// This method returns a specific appeal category. Options to filter.
		/// </summary>
		public async Task<RestResponse<AppealCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{	
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = string.Format(@"ReferenceData/AppealCategories/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return await restClient
				.AtUrl(uri)
				.Get<AppealCategory>();
		}

		/// <summary>
		/// This method creates a new appeal category. Optionally add child appeals.
		/// </summary>
		public async Task<RestResponse<AppealCategory>> Create(AppealCategory data)
		{	
			
			var uri = @"ReferenceData/AppealCategories/";

			// The same type is sent and expected back, so the server's view of the created
			// category, including any assigned id, arrives in the response.
			return await restClient
				.AtUrl(uri)
				.Post<AppealCategory, AppealCategory>(data);
		}

		/// <summary>
		/// This method updates an exisitng appeal category.
		/// </summary>
		public async Task<RestResponse<AppealCategory>> Update(int id, AppealCategory data)
		{	
			
			// The id in the path names the category to update; the body is sent as given next to
			// it.
			var uri = string.Format(@"ReferenceData/AppealCategories/{0}", id);

			return await restClient
				.AtUrl(uri)
				.Put<AppealCategory, AppealCategory>(data);
		}

		/// <summary>
		/// This method deletes an exisitng appeal category. 
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{	
			
			var uri = string.Format(@"ReferenceData/AppealCategories/{0}", id);

			return await restClient
				.AtUrl(uri)
				.Delete();
		}
	}
}
