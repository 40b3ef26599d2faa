/*
 * Contract for periodic work: Execute does one pass, ShuttingDown requests a stop.
 */
namespace DranoTor.Watchdog
{
	public interface IServiceWorker
	{
		void Execute();
		void ShuttingDown();
	}
}
