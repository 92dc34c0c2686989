/*
 * Adds an abstract Cancell method to HardWorkerAction for actions that can be stopped.
 */
namespace JaldaLia.Common.Classes
{
	public abstract class CancellableHardWorkerAction : HardWorkerAction
	{
		protected CancellableHardWorkerAction()
		{
		}

		public abstract void Cancell();
	}
}
