using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	/// <summary>
	/// Builds batch Request objects for contribution import sets. It mirrors
	/// ContributionImportSetsFacade but returns requests instead of sending them.
	/// </summary>
	public class ContributionImportSetsFacadeBatch
	{
		
		private IRestClient restClient;

		public ContributionImportSetsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Get all Contribution Import Sets as a batch request.
		/// </summary>
		/// <param name="maintenanceMode">
		/// (IN) Maintenance mode.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public Request GetAll(bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// The request is not sent here; DependsOnRequests lets the batch order it after other
			// requests. Id stays 0 and ContinueOnError stays false.
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionImportSets",
			};
			request.Content = null;
			// Only maintenanceMode is built in here, with no filter parameter as in the
			// designation batch.
			Dictionary<string, object> qs = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};
			if(queryParameters != null)
			{
				// Keys in queryParameters must differ from "maintenanceMode", or ToDictionary
				// throws ArgumentException.
				qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The base URL is expected to end in a slash, since the path is appended to it
			// directly.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ContributionImportSets/" + QueryStringHelper.BuildQueryStrings(qs);
			return request;
		}

		/// <summary>
		/// Summaries for all Contribution Import Sets as a batch request.
		/// </summary>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionImportSetSummaries",
			};
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ContributionImportSets/Summary";
			return request;
		}

		/// <summary>
		/// Get Contribution Import Set as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) ImportSetId.
		/// </param>
		/// <param name="maintenanceMode">
		/// (IN) Maintenance mode.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public Request Get(int id, string maintenanceMode = "false",DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode is a string here, for example "false", and is passed to the query
			// string as it stands.
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionImportSet",
			};
			request.Content = null;
			Dictionary<string, object> qs = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};
			if(queryParameters != null)
			{
				qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// Gives ".../ContributionImportSets/{id}" followed by any query string, for example
			// ".../ContributionImportSets/7?...".
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContributionImportSets/{id}{QueryStringHelper.BuildQueryStrings(qs)}";
			return request;
		}

		/// <summary>
		/// Create a new Contribution Import Set as a batch request.
		/// </summary>
		/// <param name="data">
		/// (IN) Set details.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Create(ContributionImportSet data,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionImportSet",
			};
			// The data object is stored as the request body by reference and is read when the
			// batch is sent.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ContributionImportSets/";
			return request;
		}

		/// <summary>
		/// Update a Contribution Import Set as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique Contribution Import Set Id.
		/// </param>
		/// <param name="data">
		/// (IN) Set details.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Update(int id, ContributionImportSet data,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionImportSet",
			};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContributionImportSets/{id}";
			return request;
		}

		/// <summary>
		/// Delete a Contribution Import Set as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique Contribution Import Set Id.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Delete(int id,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContributionImportSets/{id}";
			return request;
		}
		
	}
}
