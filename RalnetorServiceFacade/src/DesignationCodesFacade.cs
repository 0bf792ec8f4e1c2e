/*
 * Wraps the ReferenceData/DesignationCodes endpoints. DesignationCodesFacade awaits each call
 * through the injected IRestClient using relative paths. DesignationCodesFacadeBatch only
 * assembles Request objects, which hold the base-URL-prefixed address, verb, body and expected
 * type name, and returns them unsent. Reads take a nullable maintenanceMode flag plus optional
 * extra query parameters. Summary, create, update and delete calls send no query string at all.
 * The two classes share routes and must stay in step when one of them changes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DesignationCodesFacade
    {
        /// <summary>
        /// Set once in the constructor and never replaced. A null client fails only when a method
        /// first uses it.
        /// </summary>
        private IRestClient restClient;

        public DesignationCodesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

         public async Task<RestResponse<Ralnetor.Service.Contract.DesignationCodes>> GetAll(bool? maintenanceMode=false, Dictionary<string, object> queryParameters = null)
        {
            // The flag enters the dictionary unconditionally, including when it is null.
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
            // Merging with ToDictionary throws ArgumentException when queryParameters repeats the
            // "maintenanceMode" key. Any other keys are kept alongside the flag.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The collection path ends in a slash before the helper's output. The item path in Get
			// has no slash before it.
			var uri = "ReferenceData/DesignationCodes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DesignationCodes>();
        }


         /// <summary>
         /// No parameters are accepted, so the Summary route never carries maintenanceMode.
         /// </summary>
         public async Task<RestResponse<Ralnetor.Service.Contract.DesignationCodeSummaries>> GetSummaries()
        {

			var uri = "ReferenceData/DesignationCodes/Summary";
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DesignationCodeSummaries>();
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.DesignationCode>> Get(int id, bool? maintenanceMode=false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// For id 12 and extras {"lang", "en"}, this yields ReferenceData/DesignationCodes/12
			// followed by the helper's rendering of {maintenanceMode: false, lang: "en"}.
			var uri = $"ReferenceData/DesignationCodes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DesignationCode>();
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.DesignationCode>> Create(Ralnetor.Service.Contract.DesignationCode data)
        {

			// Create targets the collection path and expects the stored DesignationCode back as
			// the response body.
			var uri = "ReferenceData/DesignationCodes/";
            return await restClient.AtUrl(uri)
                .Post<Ralnetor.Service.Contract.DesignationCode, Ralnetor.Service.Contract.DesignationCode>(data);
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.DesignationCode>> Update(int id, Ralnetor.Service.Contract.DesignationCode data)
        {

			// Update addresses the item by the id argument alone and sends data as the PUT body.
			var uri = $"ReferenceData/DesignationCodes/{id}";
            return await restClient.AtUrl(uri)
                .Put<Ralnetor.Service.Contract.DesignationCode, Ralnetor.Service.Contract.DesignationCode>(data);
        }


         public async Task<RestResponse<NoResponse>> Delete(int id)
        {

			// Delete returns a RestResponse whose body type is NoResponse.
			var uri = $"ReferenceData/DesignationCodes/{id}";
            return await restClient.AtUrl(uri)
                .Delete();
        }

    }

	/// <summary>
	/// Each method returns a Request and sends nothing. Id is always 0 and ContinueOnError always
	/// false. Whatever dependsOnRequests the caller supplies, or null by default, is stored as
	/// given.
	/// </summary>
	public class DesignationCodesFacadeBatch {

        private IRestClient restClient;

        public DesignationCodesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
         
		public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode=false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DesignationCodes"
			};
			// There is no body for a GET.
			request.Content = null;
			var q = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
			if(queryParameters != null)
            {
				// The same duplicate-key rule applies: a "maintenanceMode" key in queryParameters
				// makes ToDictionary throw.
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
			// GetBaseUrl() is joined to the route by plain concatenation, so the base URL must end
			// where the route is meant to begin.
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/DesignationCodes/" +  QueryStringHelper.BuildQueryStrings(q);
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DesignationCodeSummaries"
			};
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/DesignationCodes/Summary";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode=false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DesignationCode"
			};
			request.Content = null;
			var q = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
			if(queryParameters != null)
            {
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DesignationCodes/{id}{ QueryStringHelper.BuildQueryStrings(q)}";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.DesignationCode data,  DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.DesignationCode"
			};
			// The DesignationCode passed in becomes the request body for the POST.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/DesignationCodes/";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.DesignationCode data,  DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.DesignationCode"
			};
			// The PUT body is data and the id goes only into the URL.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DesignationCodes/{id}";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DesignationCodes/{id}";
            return request;
		}

	}
}
