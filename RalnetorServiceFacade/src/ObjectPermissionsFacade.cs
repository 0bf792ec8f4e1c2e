using Ralnetor.Service.Contract;
using System;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct-call facade for object permissions. Unlike the other facades, it takes no filter,
	/// maintenance mode or extra query parameters on any call.
	/// </summary>
	public class ObjectPermissionsFacade
	{
		/// <summary>
		/// The client is shared by every call and is not null-checked here.
		/// </summary>
		private IRestClient restClient;

		public ObjectPermissionsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data using an asynchronous request
		/// </summary>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.ObjectPermissions</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ObjectPermissions>> GetAll()
		{
			// The collection path ends with a slash and has no query string. GetAll cannot pass
			// extra parameters.
			string uri = "ReferenceData/ObjectPermissions/";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ObjectPermissions>();
		}

		/// <summary>
		/// GetSummaries reference data using an asynchronous request
		/// </summary>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.ObjectPermissionSummaries</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ObjectPermissionSummaries>> GetSummaries()
		{
			// The Summary endpoint has no trailing slash and takes no options.
			string uri = "ReferenceData/ObjectPermissions/Summary";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ObjectPermissionSummaries>();
		}

		/// <summary>
		/// Get reference data by Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.ObjectPermission</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ObjectPermission>> Get(int id)
		{
			// Get by id has no query options, unlike the other reference data facades. The id is
			// formatted straight into the path.
			string uri = String.Format("ReferenceData/ObjectPermissions/{0}", id);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ObjectPermission>();
		}

		/// <summary>
		/// Create reference data for the given body content using an asynchronous request
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.ObjectPermission object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.ObjectPermission</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ObjectPermission>> Create(Ralnetor.Service.Contract.ObjectPermission data)
		{
			// Create posts the supplied object to the collection path and reads back an
			// ObjectPermission.
			string uri = "ReferenceData/ObjectPermissions/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ObjectPermission, Ralnetor.Service.Contract.ObjectPermission>(data);
		}

		/// <summary>
		/// Update reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.ObjectPermission object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.ObjectPermission</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ObjectPermission>> Update(int id, Ralnetor.Service.Contract.ObjectPermission data)
		{
			// PUT to the item path. The path id decides which item is updated.
			string uri = String.Format("ReferenceData/ObjectPermissions/{0}", id);

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ObjectPermission, Ralnetor.Service.Contract.ObjectPermission>(data);
		}

		/// <summary>
		/// Delete reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NoResponse</returns>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
		{
			// Delete returns a NoResponse result, so only the status is meaningful.
			string uri = String.Format("ReferenceData/ObjectPermissions/{0}", id);

			return await restClient.AtUrl(uri).Delete();
		}

	}
}
