/*
 * Opens a preview of a hub document's exchange payload through the ASW preview service, given the
 * document's Guid key. ExecuteAsync is the entry point that does the work: it looks the document
 * up in a context scoped to the call. When exchange data exists, it passes the bytes to the
 * preview service and raises ExecuteCompleted.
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
    public class AnteprimaASWAction : IActionService<Guid>
    {
        private ServiceFactory _serviceFactory;
        private IPreviewASWService _preview;

        #region Constructors
        public AnteprimaASWAction(ServiceFactory serviceFactory, IPreviewASWService preview)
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
            // The context factory comes from the service factory and is disposed by the using
            // block once the lookup and preview are done.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out var dbContextFactory))
            {
                var hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(args);

                // Without exchange data nothing is previewed and ExecuteCompleted is not raised.
                if (hubDocumento.DocExchange != null)
                {
                    // The URL is read from the UrlAnteprimaASW app setting on every call; the last
                    // argument is 1 here, where AnteprimaASWPDFAction passes 2.
                    _preview.Run(System.Configuration.ConfigurationManager.AppSettings["UrlAnteprimaASW"], hubDocumento.DocExchange.BinaryData.DocExchange, 1);

                    OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AnteprimaASWAction)));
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
