/*
 * Builds unsent Request descriptions for the membership-organization endpoints, for a caller to
 * submit later as part of a batch. Each method sets the same fixed flags, the HTTP verb and the
 * full name of the expected contract type. It prefixes its path with the client's base URL, which
 * is the only thing read from the client.
 */
using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class MembershipOrganizationsFacadeBatch
	{
		private IRestClient restClient;
		
		public MembershipOrganizationsFacadeBatch(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public Request GetAll(DependsOnRequests dependsOnRequests = null)
		{
			// Id is always 0 and ContinueOnError is always false here. The DependsOnRequests
			// passed in, null by default, is stored unchanged.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.MembershipOrganizations" };
			request.Content = null;			
			// The relative path is joined directly onto GetBaseUrl() with no separator, so the
			// base URL's own ending decides how the two meet.
			request.Uri = restClient.GetBaseUrl() +  "Finance/MembershipOrganizations/";
			return request;
		}
		
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.MembershipOrganizationSummaries" };
			request.Content = null;			
			request.Uri = restClient.GetBaseUrl() +  "Finance/MembershipOrganizations/Summary/";
			return request;
		}
		
		public Request Get(int id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.MembershipOrganization" };
			request.Content = null;			
			// For id 7 this yields base + "Finance/MembershipOrganizations/7", with no trailing
			// slash, unlike the two list paths above.
			request.Uri = string.Format("{0}Finance/MembershipOrganizations/{1}", restClient.GetBaseUrl(), id);
			return request;
		}
	}
}
