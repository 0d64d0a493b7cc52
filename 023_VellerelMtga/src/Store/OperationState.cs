/*
 * Marks a store operation as still running, succeeded or failed.
 */
namespace Vellerel.Mtga.Store
{
	public enum OperationState
	{
		InProgress,
		Success,
		Fail
	}
}
