/*
 * Reports update status as combinable flags and provides a controller for platforms that cannot
 * update.
 */
using System;
using System.Threading.Tasks;

namespace Vellerel.Mtga.Installation
{
	[Flags]
	public enum UpdateCheckResults
	{
		Pending = 0,
		AtLatest = 1,
		UpdateAvailable = 1<<1,
		NotCompatible = 1<<2,
		UpdateRequired = UpdateAvailable | NotCompatible,
		Error = 1<<15,
		/// <summary>
		/// NotSupported includes the Error bit, so a test for Error also matches it.
		/// </summary>
		NotSupported = 1<<12 | Error
	}

	public interface IInstallationController
	{
		Task<UpdateCheckResults> CheckForUpdate();
		void StartExternalUpdate();
		bool CanForceStartExternalUpdate { get; }
	}

	public class NoSupportInstallationController : IInstallationController
	{
		public bool CanForceStartExternalUpdate => false;

		public Task<UpdateCheckResults> CheckForUpdate() =>
			Task.FromResult(UpdateCheckResults.NotSupported);

		/// <summary>
		/// Throws, and callers can check CanForceStartExternalUpdate, which is false here.
		/// </summary>
		public void StartExternalUpdate() => throw new NotSupportedException();
	}
}
