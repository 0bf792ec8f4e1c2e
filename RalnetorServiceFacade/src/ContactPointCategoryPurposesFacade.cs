using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
	/// <summary>
	/// Facade for the ContactPointCategoryPurposes endpoints. Unlike the categories facade, reads
	/// here also send a filter parameter.
	/// </summary>
	public class ContactPointCategoryPurposesFacade
	{
		/// <summary>
		/// Caller-supplied client that every request goes through.
		/// </summary>
		private IRestClient restClient;

		public ContactPointCategoryPurposesFacade(IRestClient restClient) 
		{
			this.restClient = restClient;
		}
        /// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
        public async Task<RestResponse<ContactPointCategoryPurposes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			// Both filter, defaulting to "readwrite", and maintenanceMode are always sent, even
			// when the caller leaves the defaults.
			Dictionary<string,object> parameters = new Dictionary<string, object>
			{
				{"filter", filter },
				{"maintenanceMode", maintenanceMode }
			};
// ToDictionary throws ArgumentException if queryParameters contains "filter" or "maintenanceMode".
// Use the named arguments for those.
if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The query string follows the trailing slash of the collection path.
			string uri = string.Format("ReferenceData/ContactPointCategoryPurposes/{0}", QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContactPointCategoryPurposes>();
		}

        /// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
        public async Task<RestResponse<ContactPointCategoryPurposeSummaries>> GetSummaries()
		{
			
			// Summaries send neither filter nor maintenanceMode.
			string uri = string.Format("ReferenceData/ContactPointCategoryPurposes/Summary");
			return await restClient.AtUrl(uri).Get<ContactPointCategoryPurposeSummaries>();
		}

        /// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
        public async Task<RestResponse<ContactPointCategoryPurpose>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
		{
			// Same two fixed parameters as GetAll.
			Dictionary<string,object> parameters = new Dictionary<string, object>
			{
				{"filter", filter },
				{"maintenanceMode", maintenanceMode }
			};
// Duplicate keys for "filter" or "maintenanceMode" cause an ArgumentException here.
if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// For example, id 12 gives "ReferenceData/ContactPointCategoryPurposes/12" followed by
			// the query text.
			string uri = string.Format("ReferenceData/ContactPointCategoryPurposes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContactPointCategoryPurpose>();
		}

        /// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Mailing - Contact Point Category Purpose update (46).
		/// <para>This POST operation requires the following properties: Purpose, Code, Active, Covered and Default.</para>
		/// </summary>
        public async Task<RestResponse<ContactPointCategoryPurpose>> Create(ContactPointCategoryPurpose data)
		{
			
			// POST to the collection path. The required properties are listed in the summary
			// above.
			string uri = string.Format("ReferenceData/ContactPointCategoryPurposes/");
			return await restClient.AtUrl(uri).Post<ContactPointCategoryPurpose, ContactPointCategoryPurpose>(data);
		}

        /// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// <para>You can only update the following properties on this object: </para><para>Purpose, Active, Covered and Default.</para>
		/// Required Security Credential(s): Mailing - Contact Point Category Purpose update (46).
		/// </summary>
        public async Task<RestResponse<ContactPointCategoryPurpose>> Update(int id, ContactPointCategoryPurpose data)
		{
			
			// Only the updatable properties listed above are applied by the server.
			string uri = string.Format("ReferenceData/ContactPointCategoryPurposes/{0}", id);
			return await restClient.AtUrl(uri).Put<ContactPointCategoryPurpose, ContactPointCategoryPurpose>(data);
		}

        /// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Mailing - Contact Point Category Purpose delete (47).
		/// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			
			// Returns NoResponse, so only the status is meaningful.
			string uri = string.Format("ReferenceData/ContactPointCategoryPurposes/{0}", id);
			return await restClient.AtUrl(uri).Delete();
		}


	}
}
