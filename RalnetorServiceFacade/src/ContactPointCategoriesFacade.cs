using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
	/// <summary>
	/// Facade for the ContactPointCategories reference data endpoints. Each method builds a path
	/// relative to the client's base URL and awaits one HTTP call through the shared rest client.
	/// </summary>
	public class ContactPointCategoriesFacade
	{
		/// <summary>
		/// Supplied by the caller and never replaced, so every call uses whatever base URL and
		/// settings that client holds.
		/// </summary>
		private IRestClient restClient;

		public ContactPointCategoriesFacade(IRestClient restClient) 
		{
			this.restClient = restClient;
		}
        /// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
        public async Task<RestResponse<ContactPointCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			// maintenanceMode is always put in the query, even when left at its default of false,
			// so the request states the value explicitly.
			Dictionary<string,object> parameters = new Dictionary<string, object>
			{
				{"maintenanceMode", maintenanceMode }
			};
// Extra parameters are appended after maintenanceMode. ToDictionary throws ArgumentException if
// queryParameters also holds a "maintenanceMode" key, so callers must pass that value through the
// named argument instead. A null dictionary skips the merge, and an empty one adds nothing.
if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The query string goes right after the trailing slash. For example, the resource path
			// becomes "ReferenceData/ContactPointCategories/" followed by whatever
			// BuildQueryStrings returns for the merged parameters.
			string uri = string.Format("ReferenceData/ContactPointCategories/{0}", QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContactPointCategories>();
		}

        /// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
        public async Task<RestResponse<ContactPointCategorySummaries>> GetSummaries()
		{
			
			// Fixed path with no query parameters. Summaries take no maintenanceMode or extra
			// parameters here.
			string uri = string.Format("ReferenceData/ContactPointCategories/Summary");
			return await restClient.AtUrl(uri).Get<ContactPointCategorySummaries>();
		}

        /// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
        public async Task<RestResponse<ContactPointCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			Dictionary<string,object> parameters = new Dictionary<string, object>
			{
				{"maintenanceMode", maintenanceMode }
			};
if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id sits directly before the query string with no slash between them. For
			// example, id 7 gives "ReferenceData/ContactPointCategories/7" plus the query text.
			string uri = string.Format("ReferenceData/ContactPointCategories/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContactPointCategory>();
		}

        /// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Mailing - Contact Point Category update (42).
		/// <para>This POST operation requires the following properties: Description, Active, Covered, ContactType, MarketingReportsAvailable and Code.</para>
		/// </summary>
        public async Task<RestResponse<ContactPointCategory>> Create(ContactPointCategory data)
		{
			
			// The trailing slash matches the collection path used by GetAll. The body is the whole
			// object, and the server expects the required properties listed above.
			string uri = string.Format("ReferenceData/ContactPointCategories/");
			return await restClient.AtUrl(uri).Post<ContactPointCategory, ContactPointCategory>(data);
		}

        /// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// <para>You can only update the following properties on this object: </para><para>Description, Active, Covered and MarketingReportsAvailable.</para>
		/// Required Security Credential(s): Mailing - Contact Point Category update (42).
		/// </summary>
        public async Task<RestResponse<ContactPointCategory>> Update(int id, ContactPointCategory data)
		{
			
			// PUT sends the full object, but only the properties listed above as updatable take
			// effect on the server.
			string uri = string.Format("ReferenceData/ContactPointCategories/{0}", id);
			return await restClient.AtUrl(uri).Put<ContactPointCategory, ContactPointCategory>(data);
		}

        /// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Mailing - Contact Point Category delete (43).
		/// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			
			// Delete returns NoResponse, so callers check only the status in the RestResponse.
			string uri = string.Format("ReferenceData/ContactPointCategories/{0}", id);
			return await restClient.AtUrl(uri).Delete();
		}


	}
}
