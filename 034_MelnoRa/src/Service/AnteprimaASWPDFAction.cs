/*
 * Looks up a document row by Guid through a database context from the service factory. When the
 * row has an exchange record, it passes the UrlAnteprimaASW setting, the exchange payload and the
 * value 2 to the preview service, then raises ExecuteCompleted carrying this class's name. Only
 * ExecuteAsync(Guid, CancellationToken) works; the other overloads throw NotSupportedException.
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoRa.Service
{
    public class AnteprimaASWPDFAction : IActionService<Guid>
    {
        private ServiceFactory _serviceFactory;
        private IPreviewASWService _preview;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public AnteprimaASWPDFAction(ServiceFactory serviceFactory, IPreviewASWService preview)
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
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(args);
                // The event is raised only inside this branch, so subscribers hear nothing when
                // the Guid matches no row or the row has no exchange record.
                if(hubDocumento?.DocExchange != null)
                {
                    _preview.Run(System.Configuration.ConfigurationManager.AppSettings["UrlAnteprimaASW"], hubDocumento.DocExchange.BinaryData.DocExchange, 2);
                    OnExecuteCompleted(new ExecuteActionCompletedEventArgs($"{nameof(AnteprimaASWPDFAction)}"));
                }                
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = ExecuteCompleted;
            if (handler != null) handler(this, args);
        }
    }
}
