using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
	/// <summary>
	/// Represents the environment configuration of the application.
	/// </summary>
	public interface IEnvironmentConfiguration
	{
		/// <summary>
		/// Gets a value indicating whether this instance is test version.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is test version; otherwise, <c>false</c>.
		/// </value>
		bool IsTestVersion
		{
			// True when the application runs as a test build.
			get;
		}

		/// <summary>
		/// Gets the evidenti cislo.
		/// </summary>
		/// <value>
		/// The evidenti cislo.
		/// </value>
		string EvidencniCislo
		{
			// Sent as EvC in the system info of every calculation request.
			get;
		}

		/// <summary>
		/// Gets the registracni cislo.
		/// </summary>
		/// <value>
		/// The registracni cislo.
		/// </value>
		string RegistracniCislo
		{
			// Sent as RegC in the system info of every calculation request.
			get;
		}

		/// <summary>
		/// Gets the app version.
		/// </summary>
		/// <value>
		/// The app version.
		/// </value>
		Version AppVersion
		{
			// Sent as CliVer in the system info through ToString.
			get;
		}
	}
}
