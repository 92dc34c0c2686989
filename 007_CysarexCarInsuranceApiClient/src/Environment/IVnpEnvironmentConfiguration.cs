using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
	/// <summary>
	/// Represents the environment configuration of the application.
	/// </summary>
	public interface IVnpEnvironmentConfiguration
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
			get;
		}

		/// <summary>
		/// Gets the cislo smlouvy.
		/// </summary>
		/// <value>
		/// The cislo smlouvy.
		/// </value>
		string CisloSmlouvy
		{
			// Contract number of the partner; this is the only member that
			// IEnvironmentConfiguration lacks.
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
			// Version of the running client application.
			get;
		}
	}
}
