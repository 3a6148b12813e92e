using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Every member is available from the same version as the contract itself.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 16, 400, 20)]
	public interface ILicenses
	{
		// Gets a list ofLicenses available on the machine. The locked licenses will be in not valid status
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		List<License> GetActveLicenses();

		// Gets a list ofLicenses available on the machine. The locked licenses will be in not valid status
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		List<License> GetLicenses();

		// Activates a license for the floating server
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		void ActivateLicense(License inLicense);

		// De activates a license for the floating server
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		void DeactivateLicense(License inLicense);

		// Gets the server setting
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		string GetFloatingLicenseServers();

		// Sets the the IP Address or nam of the machine to use as floating License Server (flexlm)
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		void SetFloatingLicenseServer(string inIPAddressOrName);

		/// <summary>
		/// Returns the licences currently taken from the floating licence server, as distinct from
		/// the licences installed on this machine.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		List<License> GetUsedFloatingLicenses();

		/// <summary>
		/// Registers a licence with the floating licence server; ActivateLicense and
		/// DeactivateLicense act on licences for that server.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 20)]
		void AddFloatingLicense(License inLicense);
	}
}
