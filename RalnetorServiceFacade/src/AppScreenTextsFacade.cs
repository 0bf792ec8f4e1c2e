using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Runs app screen text calls at once; texts are created or updated by one PUT and deleted by
	/// name, not by id.
	/// </summary>
	public class AppScreenTextsFacade
	{
		private IRestClient restClient;

		public AppScreenTextsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// This method returns a list of app screen texts for Ralnetor, including areas of use.
		/// 
		/// Include the maintenanceMode query parameter in the request to retrieve the app screen texts in Maintenance mode. 
		/// By default, the current version of the app screen texts is returned. 
		/// </summary>
		public async Task<RestResponse<AppScreenTexts>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{	
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			// Repeating "maintenanceMode" in queryParameters makes ToDictionary throw.
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = @"ReferenceData/AppScreenTexts/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient
				.AtUrl(uri)
				.Get<AppScreenTexts>();
		}

		/// <summary>
		/// This method returns a summary list of app screen texts. 
		/// </summary>
		public async Task<RestResponse<AppScreenTextSummaries>> GetSummaries()
		{	
			
			var uri = @"ReferenceData/AppScreenTexts/Summary";

			return await restClient
				.AtUrl(uri)
				.Get<AppScreenTextSummaries>();
		}

		/// <summary>
		/// This method returns a specific app screen text. 
		/// </summary>
		public async Task<RestResponse<AppScreenText>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{	
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = string.Format(@"ReferenceData/AppScreenTexts/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return await restClient
				.AtUrl(uri)
				.Get<AppScreenText>();
		}

		/// <summary>
		/// This method will update an exisitng or create a new app screen text. 
		/// </summary>
		public async Task<RestResponse<AppScreenText>> CreateOrUpdate(AppScreenText appScreenText)
		{	
			
			// One PUT to the collection URI serves both create and update, so the body alone
			// decides which record is meant.
			var uri = @"ReferenceData/AppScreenTexts/";

			return await restClient
				.AtUrl(uri)
				.Put<AppScreenText, AppScreenText>(appScreenText);
		}

		/// <summary>
		/// This method deletes an exisitng app screen text.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(string name)
		{	
			
			// The name is appended raw with no encoding here, so characters such as '/', '?' or
			// spaces change the path or query the server sees.
			var uri = @"ReferenceData/AppScreenTexts/" + name;

			return await restClient
				.AtUrl(uri)
				.Delete();
		}
	}
}
