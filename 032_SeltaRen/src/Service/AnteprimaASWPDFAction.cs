/*
 * Follows the same lookup-and-preview flow as AnteprimaASWAction and sends the hub document's
 * exchange bytes to the ASW preview service, but with final argument 2 instead of 1. ExecuteAsync
 * finds the document by Guid in a context scoped to the call. It raises ExecuteCompleted only
 * after the preview was started.
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System;
using System.Data.Entity;
using System.Threading;
using System.Threading.Tasks;

namespace SeltaRen.Service
{
    public class AnteprimaASWPDFAction : IActionService<Guid>
    {
        private ServiceFactory _serviceFactory;
        private IPreviewASWService _preview;

        #region Constructors
        public AnteprimaASWPDFAction(ServiceFactory serviceFactory, IPreviewASWService preview)
        {
            _serviceFactory = serviceFactory;
            _preview = preview;
        }
        #endregion
	
        #region IActionService<Guid> Members
        public void Dispose()
        {

        }

        public void Execute()
        {
            throw new NotImplementedException();
        }

        public void Execute(Guid args)
        {
            throw new NotImplementedException();
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotImplementedException();
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out var dbContextFactory))
            {
                // Looks up by primary key; the DocExchange navigation of the returned entity is
                // read right after.
                var hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(args);

                // A document with no exchange data is skipped silently, with no event raised.
                if (hubDocumento.DocExchange != null)
                {
                    // The URL comes from the UrlAnteprimaASW app setting; passing 2 is the only
                    // difference from the non-PDF ASW action.
                    _preview.Run(System.Configuration.ConfigurationManager.AppSettings["UrlAnteprimaASW"], hubDocumento.DocExchange.BinaryData.DocExchange, 2);

                    // Subscribers learn which action finished from the class name carried in the
                    // event args.
                    OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AnteprimaASWPDFAction)));
                }
            }

        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            ExecuteCompleted?.Invoke(this, args);
        }
        #endregion
    }
}
