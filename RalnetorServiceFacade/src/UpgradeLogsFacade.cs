using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Facade for the administrative upgrade log; reads and writes go straight to the service.
	/// </summary>
	public class UpgradeLogsFacade
	{
		/// <summary>
		/// Shared client provided by the caller.
		/// </summary>
		private IRestClient restClient;

		public UpgradeLogsFacade(IRestClient restClient)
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
		/// <returns></returns>
		public async Task<RestResponse<UpgradeLogs>> GetAll()
		{
			// The list path keeps its trailing slash; Create posts to the same string.
			var uri = "Admin/UpgradeLogs/";
			// Returns every entry in one response with no filtering on this side.
			var result = await restClient.AtUrl(uri).Get<UpgradeLogs>();
			return result;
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
		/// <returns></returns>
		public async Task<RestResponse<UpgradeLog>> Get(int upgradeLogId)
		{
			// The id goes into the path with no slash before it, unlike the list path.
			var uri = $"Admin/UpgradeLogs/{upgradeLogId}";
			var result = await restClient.AtUrl(uri).Get<UpgradeLog>();
			return result;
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
		/// <returns></returns>
		public async Task<RestResponse<UpgradeLog>> Create(UpgradeLog upgradeLog)
		{
			// Create posts to the collection path; the id of the new entry comes back in the
			// returned object.
			var uri = "Admin/UpgradeLogs/";
			// The same type is used for the body and the response, so fields the service fills in,
			// such as the id and timestamp, arrive on a new UpgradeLog instance.
			var result = await restClient.AtUrl(uri).Post<UpgradeLog, UpgradeLog>(upgradeLog);
			return result;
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
		/// <returns></returns>
		public async Task<RestResponse<UpgradeLog>> Update(int upgradeLogId, UpgradeLog upgradeLog)
		{
			// The id in the path selects the entry; any id inside the body is sent as well but the
			// path names the target.
			var uri = $"Admin/UpgradeLogs/{upgradeLogId}";
			// PUT replaces the type and note of the addressed entry.
			var result = await restClient.AtUrl(uri).Put<UpgradeLog, UpgradeLog>(upgradeLog);
			return result;
		}
	}
}
