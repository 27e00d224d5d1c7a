/*
 * Runs the import and then the export once. AttivaTask is called on a scheduler record before the
 * steps and DisattivaTask after them. Events are raised at the start and the end, and in the async
 * path also after each step. Each step has its own catch, so a failing import still lets the
 * export run, and errors are logged to the activity history instead of rethrown. Both services
 * share the connection string and user id given to the constructor.
 */
using System;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.WTaskScheduler;

namespace Lorbemex.OBRAZO.TustenaCRM
{
	public class TustenaServicesManager
	{
		private ExportService _EService;
		private ImportService _IService;
		private string _ConnectionString;
		private int _UserId;

		/// <summary>
		/// Custom is also the type used for every history row written by the services and this
		/// manager.
		/// </summary>
		public static TipoAttivitaPianificata TipoTask { get { return TipoAttivitaPianificata.Custom; } }

		//Events
		public event EventHandler ServicesStarted;
		public event EventHandler ServisEnded;
		public event EventHandler ServiceInProgress;

		public TustenaServicesManager(string connectionString, int userId)
		{
			_EService = new ExportService();
			_IService = new ImportService();

			_ConnectionString = connectionString;

			_UserId = userId;
		}

		public void StartServices()
		{
			// Raised before AttivaTask. If AttivaTask throws, the finally block has not been
			// entered yet, so no ended event follows.
			OnServicesStartedEvent(this, EventArgs.Empty);

			TaskSchedulerManager tsManager = new TaskSchedulerManager(_ConnectionString, 1, 0);
			tsManager.AttivaTask();

			try
			{

			try
			{
				// Start catches its own errors and returns false, and its result is ignored here.
				// This catch only sees what escapes that handler, such as a failure while it
				// writes its history row.
				_IService.Start(_ConnectionString, _UserId);
			}
			catch (System.Exception ex)
			{
				ActivityHistoryManager.CreateRowHistory(_ConnectionString, "Errore importazione", ex.Message, TipoHistory.None, TipoAttivitaPianificata.Custom);
			}
			
            
            try
            {
                // The start row is written before the export, so a failure while writing it skips
                // the export and lands in the catch below.
                ActivityHistoryManager.CreateRowHistory(_ConnectionString, "Avvio esportazione", string.Empty, TipoHistory.None, TipoAttivitaPianificata.Custom);
                _EService.Start(_ConnectionString);
            }
            catch (System.Exception ex)
            {
                ActivityHistoryManager.CreateRowHistory(_ConnectionString, "Errore esportazione", ex.Message, TipoHistory.Exception , TipoAttivitaPianificata.Custom);
            }
           
			
			
			}
			finally
			{
				// In a finally block: the task is cleared and the ended event raised even if the
				// history logging above throws.
				tsManager.DisattivaTask();

				OnServicesEnded(this, EventArgs.Empty);
			}
		}

        public async Task StartServicesAsync()
		{
			OnServicesStartedEvent(this, EventArgs.Empty);

			TaskSchedulerManager tsManager = new TaskSchedulerManager(_ConnectionString, 1, 0);
			// Awaited before the try, so if it throws, the exception reaches the caller without
			// DisattivaTaskAsync or the ended event.
			await tsManager.AttivaTaskAsync();

			try
			{

			try
			{
				// This call is not awaited: Start is synchronous and holds the current thread
				// until every configuration is done.
				_IService.Start(_ConnectionString, _UserId);
				OnServiInProgress(this, EventArgs.Empty);
			}
			catch (System.Exception ex)
			{
				await ActivityHistoryManager.CreateRowHistoryAsync(_ConnectionString, "Errore importazione", ex.Message, TipoHistory.None, TipoAttivitaPianificata.Custom);
				OnServiInProgress(this, EventArgs.Empty);
			}
			
			try
			{
				await ActivityHistoryManager.CreateRowHistoryAsync(_ConnectionString, "Avvio esportazione", string.Empty, TipoHistory.None, TipoAttivitaPianificata.Custom);
				// When every step succeeds the event fires three times: after the import, after
				// this start row and after the export. A failing export fires it here and again in
				// its catch.
				OnServiInProgress(this, EventArgs.Empty);

				await _EService.StartAsync(_ConnectionString);
				OnServiInProgress(this, EventArgs.Empty);
			}
			catch (System.Exception ex)
			{
				await ActivityHistoryManager.CreateRowHistoryAsync(_ConnectionString, "Errore esportazione", ex.Message, TipoHistory.Exception, TipoAttivitaPianificata.Custom);
				OnServiInProgress(this, EventArgs.Empty);
			}

			
			}
			finally
			{
				// The ended event is raised only after deactivation completes. If deactivation
				// throws, the ended event is skipped.
				await tsManager.DisattivaTaskAsync();

				OnServicesEnded(this, EventArgs.Empty);
			}
		}

		//Events Invocation
		private void OnServiInProgress(object sender, EventArgs args)
		{
			// The field is null when nothing is subscribed, so this check keeps the call from
			// throwing.
			if (ServiceInProgress != null)
				ServiceInProgress(sender, args);
		}

		private void OnServicesEnded(object sender, EventArgs args)
		{
			if (ServisEnded != null)
				ServisEnded(sender, args);
		}

		private void OnServicesStartedEvent(object sender, EventArgs args)
		{
			if (ServicesStarted != null)
				ServicesStarted(sender, args);
		}
	}
}
