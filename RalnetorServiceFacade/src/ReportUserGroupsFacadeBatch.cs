using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds deferred ReportUserGroups requests for a batch. Nothing is sent here.
	/// </summary>
	public class ReportUserGroupsFacadeBatch
	{
		private IRestClient restClient;
		public ReportUserGroupsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request Resource All Report User Groups
		/// </summary>
		public Request GetAll(DependsOnRequests dependsOnRequests = null)
		{
		// Id 0 and ContinueOnError false are fixed defaults. The caller adjusts them when ordering
		// the batch.
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ReportUserGroups"

			};

			request.Content = null;
			// The base URL is read now, so the absolute URI is fixed at build time.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ReportUserGroups/";
			return request;
		}

		/// <summary>
		/// Request All Report User Groups
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ReportUserGroupSummaries"

			};

			request.Content = null;
			// Same fixed path as the direct summary call.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ReportUserGroups/Summary";
			return request;
		}

		/// <summary>
		/// Request Resource ReportUserGroup by ID
		/// </summary>
		/// <param name="id">unique identifier for Report User Group</param>
		public Request Get(int id, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ReportUserGroup"

			};

			request.Content = null;
			// The id is embedded without a range check.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReportUserGroups/{id}";
			return request;
		}

		/// <summary>
		/// Create new Report User Group
		/// </summary>
		/// <param name="data">reportusergroup to be added</param>
		public Request Create(ReportUserGroup data, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ReportUserGroup"

			};

			// The body is kept by reference until the batch is serialised.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ReportUserGroups/";
			return request;
		}

		/// <summary>
		/// Update existing Report User Group
		/// </summary>
		/// <param name="id">unique identifier for Report User Group</param>
		/// <param name="data">reportusergroup to be updated</param>
		public Request Update(int id, ReportUserGroup data, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ReportUserGroup"

			};

			// The path id overrides any id in the body.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReportUserGroups/{id}";
			return request;
		}

		/// <summary>
		/// Delete Report User Group by ID
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"

			};

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReportUserGroups/{id}";
			return request;
		}
	}
}
