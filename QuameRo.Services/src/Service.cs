using System.ServiceModel;
using VCUtils;

namespace QuameRo.Services
{
	/// <summary>
	/// Provides a common base class for sharable WCF service classes
	/// </summary>
	public abstract class Service
	{
		/// <summary>
		/// Called by <see cref="SoapApiService"/> after all services have been activated (but before the WCF <see cref="ServiceHost"/> is started).
		/// </summary>
		/// <remarks>This is a good place to do any time-consuming initialisation</remarks>
		public abstract void Startup();

		/// <summary>
		/// Default constructor
		/// </summary>
		public Service()
		{
			// Logs the derived type's full name, so each service logs its own creation.
			VCUtils.VCUtils.LogInfo( GetType().FullName + " starting" );
		}
	}
}
