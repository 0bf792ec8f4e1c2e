/*
 * Wraps the CRM/Salutations REST endpoints as typed, awaitable calls. Each method builds a path
 * relative to the client, passes it to restClient.AtUrl and awaits the verb call; that call's
 * generic argument sets the type the response is read as. The injected client is the only state,
 * set once and shared by all calls, so the methods can be called in any order. The filters for
 * GetAll and Generate are sent as a query string built from a name-to-value dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class SalutationsFacade
	{
		private IRestClient restClient;

		public SalutationsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Every flag goes into the dictionary even when it is null, and BuildQueryStrings decides
		/// whether a null value reaches the query. Its result is appended after the trailing slash.
		/// </summary>
		public async Task<RestResponse<Salutations>> GetAll(int constituentId, bool? includeAffiliations = null, bool? defaultOnly = null, bool? includeFromAffiliations = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
				{ "defaultOnly" , defaultOnly },
				{ "includeFromAffiliations" , includeFromAffiliations },
			};
			var uri = $"CRM/Salutations/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<Salutations>();
		}

		public async Task<RestResponse<Salutation>> Get(int salutationId)
		{
			var uri = $"CRM/Salutations/{salutationId}";
			return await restClient.AtUrl(uri).Get<Salutation>();
		}

		public async Task<RestResponse<Salutation>> Create(Salutation salutation)
		{
			var uri = $"CRM/Salutations/";
			return await restClient.AtUrl(uri).Post<Salutation, Salutation>(salutation);
		}

		/// <summary>
		/// The id travels only in the path, and nothing here compares it with any id inside
		/// salutation.
		/// </summary>
		public async Task<RestResponse<Salutation>> Update(int salutationId, Salutation salutation)
		{
			var uri = $"CRM/Salutations/{salutationId}";
			return await restClient.AtUrl(uri).Put<Salutation, Salutation>(salutation);
		}

		public async Task<RestResponse<NoResponse>> Delete(int salutationId)
		{
			var uri = $"CRM/Salutations/{salutationId}";
			return await restClient.AtUrl(uri).Delete();
		}

		/// <summary>
		/// Fields ending in 1 and in 2 form two parallel sets of name fields. Optional strings
		/// default to empty and optional numbers to null, and all nineteen values go into the
		/// dictionary in this order.
		/// </summary>
		public async Task<RestResponse<SalutationResponse>> Generate(int constituentId, int? constituentTypeId = null, int? formulaId = null, string maxLength = "", string fname1 = "", string mname1 = "", string lname1 = "", string prefix1 = "", string suffix1 = "", string status1 = "", int? gender1 = null, string fname2 = "", string mname2 = "", string lname2 = "", string prefix2 = "", string suffix2 = "", string status2 = "", int? gender2 = null, string lnameGroup = "")
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "constituentTypeId" , constituentTypeId },
				{ "formulaId" , formulaId },
				{ "maxLength" , maxLength },
				{ "fname1" , fname1 },
				{ "mname1" , mname1 },
				{ "lname1" , lname1 },
				{ "prefix1" , prefix1 },
				{ "suffix1" , suffix1 },
				{ "status1" , status1 },
				{ "gender1" , gender1 },
				{ "fname2" , fname2 },
				{ "mname2" , mname2 },
				{ "lname2" , lname2 },
				{ "prefix2" , prefix2 },
				{ "suffix2" , suffix2 },
				{ "status2" , status2 },
				{ "gender2" , gender2 },
				{ "lnameGroup" , lnameGroup },
			};
			var uri = $"CRM/Salutations/Generate/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<SalutationResponse>();
		}
	}
}
