/*
 * Loads the scheduled-activity history rows whose TipoAttivita is ElaborazioneAnagrafiche into a
 * bindable list and raises Reload so listeners can rebind. RefreshAsync creates a fresh context
 * through DbContextUnitOfWork_Factory on every call, so that property must be set before the first
 * refresh. A refresh also starts on its own, through the event broker, when one of six named
 * actions reports completion.
 */
using Lorbemex.OBRAZO.ActivityHistory.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Factories;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;

namespace DorriNexAnagrafiche.ViewModel
{
    public class CronologiaViewModel
    {
		/// <summary>
		/// Holds the factory result from the latest refresh; DataList is a view over this context's
		/// Local set, so each refresh replaces both together.
		/// </summary>
		Lorbemex.OBRAZO.DorriNex.Factories.IDbContextFactory<AHDbContext> _dbContextUowCronologia;

		public CronologiaViewModel()
		{
        }

        public event EventHandler Reload;

		public IList<AttivitaPianificataHistory> DataList { get; private set; }

		public Func<Lorbemex.OBRAZO.DorriNex.Factories.IDbContextFactory<AHDbContext>> DbContextUnitOfWork_Factory { get; set; }

		/// <summary>
		/// Subscribed through the Appccelerate event broker; OnPublisher runs the handler on the
		/// publishing thread.
		/// </summary>
		[EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
		public async void OnActionExecuteCompleted(object sender, ExecuteActionCompletedEventArgs args)
		{
			// Only these six exact, case-sensitive action names trigger a refresh; any other
			// completed action is ignored.
			if (
				args.ActionName == "AssociaVerificaClientiAction" || 
				args.ActionName == "AssociaNuoviClientiAction" || 
				args.ActionName == "VerificaClientiAction" ||
				args.ActionName == "AssociaVerificaFornitoriAction" ||
				args.ActionName == "AssociaNuoviFornitoriAction" ||
				args.ActionName == "VerificaFornitoriAction")
			{
				await RefreshAsync();
			}
		}

		public async Task RefreshAsync()
		{
			_dbContextUowCronologia = DbContextUnitOfWork_Factory();
			// LoadAsync only fills the context's tracked entities, and the query result is
			// discarded; the next line reads them back through Local.
			await _dbContextUowCronologia.DbContext.AttivitaPianificataHistory.Where(x => x.TipoAttivita == Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivita.ElaborazioneAnagrafiche).OrderByDescending(a => a.ID).LoadAsync();
			// ToBindingList stays synchronized with Local, so entities added to or removed from
			// this context later also show up in the list.
			DataList = _dbContextUowCronologia.DbContext.AttivitaPianificataHistory.Local.ToBindingList();
			OnReload(nameof(DataList));
		}

		protected virtual void OnReload(params string[] tags)
		{
			var handler = Reload;
			if (handler != null)
			{
				// Tags here is the single string "DataList", as passed by RefreshAsync.
				handler(this, new ReloadEventArgs(tags));
			}
		}
	} 
}
