using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds upgrade-log requests for a batch submission; nothing is sent from this class.
	/// </summary>
	public class UpgradeLogsFacadeBatch
	{
		/// <summary>
		/// Used only to read the base URL for absolute batch URIs.
		/// </summary>
		private IRestClient restClient;

		public UpgradeLogsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// URL:
		/// GET Admin/UpgradeLogs/
		/// 
		/// Response Object:
		/// GetUpgradeLogsResponse
		/// 	UpgradeLog[] UpgradeLog
		/// 		int UpgradeLogId - ID of the upgrade log.
		/// 		int UpgradeLogTypeId - ID of the same log entry type as UpgradeLogId (1 database upgrade, 2 custom script, 3 regular script)
		/// int? ErrorNumber - contains Ralnetor error number
		/// string Error - contains Ralnetor error description
		/// string ErrorDetail - contains Ralnetor error detail
		/// requestStatus ResponseStatus
		/// </summary>
		/// <param name="dependsOnRequests"></param>
		/// <returns></returns>
		public Request GetAll(DependsOnRequests dependsOnRequests = null)
		{
		    // A GET entry carries no content; Id 0 and ContinueOnError false are the defaults
		    // every builder here uses.
		    var request = new Request
			{
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
		        ContinueOnError = false,
		        HttpMethod = "GET",
		        ReturnTypeString = "Ralnetor.Service.Contract.UpgradeLogs",
		        Content = null
			};
			// Absolute URI: the base URL followed by the same relative path as the direct GetAll.
			request.Uri = restClient.GetBaseUrl() + "Admin/UpgradeLogs/";
			return request;
		}

		/// <summary>
		/// URL:
		/// GET Admin/UpgradeLogs/{upgradeLogId}
		/// 
		/// Request Properties:
		/// int upgradeLogId (General) Parameter Value - i.e. integer, string, boolean, or DateTime
		/// 
		/// Response Object:
		/// GetUpgradeLogResponse
		/// 	UpgradeLog UpgradeLog
		/// 		int UpgradeLogId (General) Parameter Value - i.e. integer, string, boolean, or DateTime
		/// 		DateTime UpgradeLogDateTime - Date and time of the upgrade log entry.
		/// 		string UpgradeLogNote - Log entry descriptive note.
		/// 		int UpgradeLogTypeId - Upgrade log entry type: 1 - database upgrade; 2 - custom script; 3 - regular script.
		/// int? ErrorNumber - contains Ralnetor error number.
		/// string Error - contains Ralnetor error description.
		/// string ErrorDetail - contains Ralnetor error detail.
		/// requestStatus ResponseStatus - contains Ralnetor error detail, response code, successfult status, etc
		/// </summary>
		/// <param name="upgradeLogId"></param>
		/// <param name="dependsOnRequests"></param>
		/// <returns></returns>
		public Request Get(int upgradeLogId, DependsOnRequests dependsOnRequests = null)
		{
		    // The return type string must name the contract type the batch response is
		    // deserialised into; it matches the direct Get's UpgradeLog type.
		    var request = new Request
			{
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
		        ContinueOnError = false,
		        HttpMethod = "GET",
		        ReturnTypeString = "Ralnetor.Service.Contract.UpgradeLog",
		        Content = null
			};
			// The interpolated base and the path are joined with no separator, so the base URL is
			// assumed to end with a slash.
			request.Uri = $"{restClient.GetBaseUrl()}" + $"Admin/UpgradeLogs/{upgradeLogId}";
			return request;
		}

		/// <summary>
		/// URL:
		/// POST Admin/UpgradeLogs/
		/// 
		/// Request Object:
		/// UpgradeLog
		/// 	int UpgradeLogTypeId - Upgrade log entry type: 1 - database upgrade; 2 - custom script; 3 - regular script.
		/// 	string UpgradeLogNote - Log entry descriptive note.
		/// 
		/// Response Object:
		/// string ErrorDetail - contains Ralnetor error detail
		/// string UpgradeLog - contains Ralnetor upgrade log
		/// int? ErrorNumber - contains Ralnetor error number
		/// string Error - contains Ralnetor error description
		/// </summary>
		/// <param name="upgradeLog"></param>
		/// <param name="dependsOnRequests"></param>
		/// <returns></returns>
		public Request Create(UpgradeLog upgradeLog, DependsOnRequests dependsOnRequests = null)
		{
		    // The log entry becomes the request content as given, held by reference until the
		    // batch is sent.
		    var request = new Request
			{
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
		        ContinueOnError = false,
		        HttpMethod = "POST",
		        ReturnTypeString = "Ralnetor.Service.Contract.UpgradeLog",
		        Content = upgradeLog
			};
			// Same collection path as the batch GetAll; only the method and content differ.
			request.Uri = restClient.GetBaseUrl() + "Admin/UpgradeLogs/";
			return request;
		}

		/// <summary>
		/// URL:
		/// PUT Admin/UpgradeLogs/{upgradeLogId}
		/// 
		/// Request Properties:
		/// int upgradeLogId - (General) Parameter Value - i.e. integer, string, boolean, or DateTime
		/// 
		/// Request Object:
		/// UpgradeLog
		/// 	int UpgradeLogTypeId -  Upgrade log entry type: 1 - database upgrade; 2 - custom script; 3 - regular script
		/// 	string UpgradeLogNote - Descriptive text for an upgrade that has been deployed.
		/// 
		/// Response Object:
		/// int? ErrorNumber - contains Ralnetor error number
		/// string Error - contains Ralnetor error description
		/// string ErrorDetail - contains Ralnetor error detail
		/// requestStatus ResponseStatus - contains Ralnetor error detail, response code, successfult status, etc
		/// UpgradeLog UpgradeLog
		/// 	int UpgradeLogId (General) Parameter Value - i.e. integer, string, boolean, or DateTime
		/// 	DateTime UpgradeLogDateTime - Date and time of the upgrade log entry
		/// 	string UpgradeLogNote - Text description of the upgrade
		/// </summary>
		/// <param name="upgradeLogId"></param>
		/// <param name="upgradeLog"></param>
		/// <param name="dependsOnRequests"></param>
		/// <returns></returns>
		public Request Update(int upgradeLogId, UpgradeLog upgradeLog, DependsOnRequests dependsOnRequests = null)
        {
		    // The PUT entry carries the log as content and the id only in the URI.
		    var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
		        ContinueOnError = false,
		        HttpMethod = "PUT",
		        ReturnTypeString = "Ralnetor.Service.Contract.UpgradeLog",
		        Content = upgradeLog
            };
            // Built like the batch Get, so both rely on the base URL ending with a separator.
            request.Uri = $"{restClient.GetBaseUrl()}" + $"Admin/UpgradeLogs/{upgradeLogId}";
			// The caller may still set Id or ContinueOnError on the returned request before adding
			// it to a batch.
			return request;
        }
	}
}
