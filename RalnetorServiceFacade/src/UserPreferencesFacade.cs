/*
 * Reads and saves user preferences under Security/UserPreferences/, by single key, by a keys
 * filter, or as one batch. Each method builds a relative path and awaits exactly one call on the
 * shared rest client. The class has no delete operation.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class UserPreferencesFacade
	{
		private IRestClient restClient;

		public UserPreferencesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<UserPreference>> Get(String key)
		{
            // The key is placed in the path as given; key "x" gives Security/UserPreferences/x.
            var uri = $"Security/UserPreferences/{key}";
            return await restClient.AtUrl(uri)
                .Get<UserPreference>();
		}
		
		public async Task<RestResponse<UserPreferences>> GetAll(String keys = "")
		{
			var uriParameters = new Dictionary<string, object>
            {
                    {"keys", keys},
            };
            // GetAll sends keys as a query parameter instead of a path segment, and the empty
            // default still passes through BuildQueryStrings.
            var uri = $"Security/UserPreferences/" + QueryStringHelper.BuildQueryStrings(uriParameters);
            return await restClient.AtUrl(uri)
                .Get<UserPreferences>();
		}
		
		
		public async Task<RestResponse<UserPreference>> Create(UserPreference userPreference)
		{
            var uri = $"Security/UserPreferences/";
            return await restClient.AtUrl(uri)
                .Post<UserPreference, UserPreference>(userPreference);
		}
		public async Task<RestResponse<UserPreferences>> SaveBatch(UserPreferences userPreferences)
		{
            var uri = $"Security/UserPreferences/Batch";
            return await restClient.AtUrl(uri)
                .Post<UserPreferences, UserPreferences>(userPreferences);
		}
		public async Task<RestResponse<UserPreference>> Update(int id, UserPreference userPreference)
		{
            // Update addresses the record by its numeric id, while Get and GetAll use string keys.
            var uri = $"Security/UserPreferences/{id}";
            return await restClient.AtUrl(uri)
                .Put<UserPreference, UserPreference>(userPreference);
		}
	}
}
