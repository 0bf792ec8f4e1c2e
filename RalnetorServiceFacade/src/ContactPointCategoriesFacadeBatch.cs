using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade {
	/// <summary>
	/// Builds Request descriptors for a batch submission instead of calling the API. No HTTP
	/// traffic happens here; the caller adds the returned Request to a batch.
	/// </summary>
	public class ContactPointCategoriesFacadeBatch
	{
		/// <summary>
		/// Used only for GetBaseUrl. Batch URIs are absolute, unlike the relative paths in the
		/// direct facade.
		/// </summary>
		private IRestClient restClient;

		public ContactPointCategoriesFacadeBatch(IRestClient restClient) 
		{
			this.restClient = restClient;
		}
		/// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null) {
            // Id is left at 0 and ContinueOnError at false for every request built here. A caller
            // that needs a distinct id or tolerant failure must set those on the returned object.
            // DependsOnRequests is passed through as given, including null.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategories"
            };
            // GET carries no body. Content is set explicitly so the shape matches the POST and PUT
            // builders.
            r.Content = null;

            // Same parameter rules as the direct GetAll: maintenanceMode is always sent.
            var parameters = new Dictionary<string, object>
			{
                {"maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                // Throws ArgumentException if queryParameters repeats the "maintenanceMode" key.
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The base URL is concatenated directly, so it must end with a slash for the path to
            // join correctly. The same holds for every URI built in this class.
            r.Uri = restClient.GetBaseUrl() + string.Format("ReferenceData/ContactPointCategories/{0}", QueryStringHelper.BuildQueryStrings(parameters));
            return r;
		}


		/// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
            // ReturnTypeString names the contract type the batch result is read as. It must match
            // the type the direct GetSummaries returns.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategorySummaries"
            };
            r.Content = null;

            // Same fixed path as the direct call, with no query parameters.
            r.Uri = restClient.GetBaseUrl() + string.Format("ReferenceData/ContactPointCategories/Summary");
            return r;
		}


		/// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Marketing Category (3).
		/// </summary>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null) {
            // The return type is the single ContactPointCategory, not the plural collection type.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategory"
            };
            r.Content = null;

            var parameters = new Dictionary<string, object>
			{
                {"maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // Equivalent to base URL + path: id 7 yields
            // "{base}ReferenceData/ContactPointCategories/7" followed by the query text.
            r.Uri = string.Format("{0}ReferenceData/ContactPointCategories/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
            return r;
		}


		/// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Mailing - Contact Point Category update (42).
		/// <para>This POST operation requires the following properties: Description, Active, Covered, ContactType, MarketingReportsAvailable and Code.</para>
		/// </summary>
		public Request Create(ContactPointCategory data, DependsOnRequests dependsOnRequests = null) {
            // Create carries the object as Content, and ReturnTypeString expects the created
            // ContactPointCategory back.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategory"
            };
            // The data object is stored by reference. Changes made to it before the batch is sent
            // will appear in the submitted body.
            r.Content = data;

            // Keeps the trailing slash, matching the collection path used by the direct Create.
            r.Uri = restClient.GetBaseUrl() + string.Format("ReferenceData/ContactPointCategories/");
            return r;
		}


		/// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// <para>You can only update the following properties on this object: </para><para>Description, Active, Covered and MarketingReportsAvailable.</para>
		/// Required Security Credential(s): Mailing - Contact Point Category update (42).
		/// </summary>
		public Request Update(int id, ContactPointCategory data, DependsOnRequests dependsOnRequests = null) {
            // PUT expects a ContactPointCategory back, just as the direct Update does.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ContactPointCategory"
            };
            // Stored by reference, as in Create.
            r.Content = data;

            r.Uri = string.Format("{0}ReferenceData/ContactPointCategories/{1}", restClient.GetBaseUrl(), id);
            return r;
		}


		/// <summary>
		/// Contact point categories define the types of communications for which constituents can be contacted. There is a standard system setting called Email with EmailAddress and Posts categories that are tied to the security rights Email Address Loads and Post Address Loads respectively. There are sorts applied to each contact point category. By default, the sort orders are revision date, descending; name, descending. These sorts control the way that contact point categories are shown in the client interface. 
		/// Required Security Credential(s): Mailing - Contact Point Category delete (43).
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null) {
            // NoResponse is the result type for deletes, matching the direct Delete.
            var r = new Request {
                DependsOnRequests = dependsOnRequests,
				Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // DELETE carries no body.
            r.Content = null;

            // The URI has the same shape as Update's, with no query string.
            r.Uri = string.Format("{0}ReferenceData/ContactPointCategories/{1}", restClient.GetBaseUrl(), id);
            return r;
		}
	}
}
