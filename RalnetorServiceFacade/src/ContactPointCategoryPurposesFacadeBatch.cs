using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade {
	/// <summary>
	/// Builds batch Request objects for ContactPointCategoryPurposes without sending anything.
	/// </summary>
	public class ContactPointCategoryPurposesFacadeBatch
	{
		/// <summary>
		/// Used only to prefix the absolute URI with GetBaseUrl.
		/// </summary>
		private IRestClient restClient;

		public ContactPointCategoryPurposesFacadeBatch(IRestClient restClient) 
		{
			this.restClient = restClient;
		}
		/// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null) {
            // Id 0 and ContinueOnError false are fixed defaults. DependsOnRequests may be null.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategoryPurposes"
            };
            // GET requests have no body.
            r.Content = null;

            // filter and maintenanceMode are always included, as in the direct facade.
            var parameters = new Dictionary<string, object>
			{
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                // Throws ArgumentException on a key that repeats "filter" or "maintenanceMode".
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The base URL must end with a slash, since it is joined by plain concatenation.
            r.Uri = restClient.GetBaseUrl() + string.Format("ReferenceData/ContactPointCategoryPurposes/{0}", QueryStringHelper.BuildQueryStrings(parameters));
            return r;
		}


		/// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
            // ReturnTypeString must match the summaries contract type the direct method returns.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategoryPurposeSummaries"
            };
            // No body is sent for summaries.
            r.Content = null;

            // Fixed path with no parameters.
            r.Uri = restClient.GetBaseUrl() + string.Format("ReferenceData/ContactPointCategoryPurposes/Summary");
            return r;
		}


		/// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null) {
            // The single-item contract type is named here, not the plural collection.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategoryPurpose"
            };
            // No body is sent for GET.
            r.Content = null;

            // Same two fixed parameters as GetAll.
            var parameters = new Dictionary<string, object>
			{
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                // Duplicate keys throw here, before any URI is built.
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, id 12 gives "{base}ReferenceData/ContactPointCategoryPurposes/12" plus
            // the query text.
            r.Uri = string.Format("{0}ReferenceData/ContactPointCategoryPurposes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
            return r;
		}


		/// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Mailing - Contact Point Category Purpose update (46).
		/// <para>This POST operation requires the following properties: Purpose, Code, Active, Covered and Default.</para>
		/// </summary>
		public Request Create(ContactPointCategoryPurpose data, DependsOnRequests dependsOnRequests = null) {
            // POST returns the created purpose, as named in ReturnTypeString.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategoryPurpose"
            };
            // The data object is kept by reference until the batch is sent.
            r.Content = data;

            // Uses the collection path with a trailing slash, matching the direct Create.
            r.Uri = restClient.GetBaseUrl() + string.Format("ReferenceData/ContactPointCategoryPurposes/");
            return r;
		}


		/// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// <para>You can only update the following properties on this object: </para><para>Purpose, Active, Covered and Default.</para>
		/// Required Security Credential(s): Mailing - Contact Point Category Purpose update (46).
		/// </summary>
		public Request Update(int id, ContactPointCategoryPurpose data, DependsOnRequests dependsOnRequests = null) {
            // PUT expects the updated ContactPointCategoryPurpose back.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategoryPurpose"
            };
            // Stored by reference, as in Create.
            r.Content = data;

            r.Uri = string.Format("{0}ReferenceData/ContactPointCategoryPurposes/{1}", restClient.GetBaseUrl(), id);
            return r;
		}


		/// <summary>
		/// Contact point category purposes are areas in Ralnetor that constituents have specified they may be contacted for. For example, a standard constituent purpose might be Facts & Figures, which allows a marketing administrator to contact a constituent for information about budgets and shows, but not season brochures or direct marketing pieces. At the constituent level, there is a single purpose of Contact for Bio and Credit, but looking at the Contact tab of the constituent record, the constituent has opted out of almost all solicitations. Within each category of Direct Marketing, Invitations, and Newsletters, the constituent is contactable for specified solicitations using CRM and Ralnetor Mailing.
		/// Required Security Credential(s): Mailing - Contact Point Category Purpose delete (47).
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null) {
            // Deletes are read back as NoResponse.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // DELETE carries no body.
            r.Content = null;

            // Same URI shape as Update, without a query string.
            r.Uri = string.Format("{0}ReferenceData/ContactPointCategoryPurposes/{1}", restClient.GetBaseUrl(), id);
            return r;
		}
	}
}
