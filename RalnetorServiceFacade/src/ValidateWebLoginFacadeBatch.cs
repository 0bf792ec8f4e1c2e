/*
 * Builds the Request for web login validation without sending it. The request is a POST with the
 * validation request as its body, the response type name as text, Id 0 and ContinueOnError false.
 * Its absolute URI is the client's base URL followed by Security/ValidateWebLogin/.
 */
using Ralnetor.Service.Contract;
using System;
using System.Web;

namespace Ralnetor.Service.Facade
{
	public class ValidateWebLoginFacadeBatch
	{
		private IRestClient restClient;

		public ValidateWebLoginFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		
		public Request Create(WebLoginValidationRequest validationRequest, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = validationRequest;

			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.WebLoginValidationResponse";
			request.Uri = restClient.GetBaseUrl() + string.Format("Security/ValidateWebLogin/");
			return request;
		}

		
	}
}
