/*
 * Opens a document preview for a document identified by a Guid. The asynchronous overload with an
 * argument looks up the document row through a database context obtained from the service factory.
 * When the row has an exchange record, it hands the UrlAnteprimaASW setting, the exchange payload
 * and the value 1 to the preview service, then raises ExecuteCompleted. The other Execute
 * overloads throw NotSupportedException, so callers must use ExecuteAsync(Guid,
 * CancellationToken).
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoRa.Service
{
    public class AnteprimaASWAction : IActionService<Guid>
    {
        private ServiceFactory _serviceFactory;
        private IPreviewASWService _preview;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public AnteprimaASWAction(ServiceFactory serviceFactory, IPreviewASWService preview)
        {
            _serviceFactory = serviceFactory;
            _preview = preview;
        }

        public void Dispose()
        {
        }

        public void Execute()
        {
            throw new NotSupportedException();
        }

        public void Execute(Guid args)
        {
            throw new NotSupportedException();
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The object returned by CreateService is disposed when the block ends, after the
            // awaited lookup and the preview call have finished.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(args);
                // A Guid that matches no row makes hubDocumento null, so nothing is previewed and
                // ExecuteCompleted is not raised.
                if(hubDocumento?.DocExchange != null)
                {
                    _preview.Run(System.Configuration.ConfigurationManager.AppSettings["UrlAnteprimaASW"], hubDocumento.DocExchange.BinaryData.DocExchange, 1);
                    OnExecuteCompleted(new ExecuteActionCompletedEventArgs($"{nameof(AnteprimaASWAction)}"));
                }                
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            var handler = ExecuteCompleted;
            if (handler != null) handler(this, args);
        }
    }
}
