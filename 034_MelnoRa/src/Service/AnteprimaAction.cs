/*
 * Looks up a document row by Guid through a database context obtained from the service factory. It
 * passes the row's exchange payload to a preview service that takes only that payload, with no URL
 * or extra value. ExecuteCompleted is raised after every lookup that finishes without throwing,
 * whether or not a preview was shown. Only ExecuteAsync(Guid, CancellationToken) is supported; the
 * other overloads throw NotSupportedException.
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System;
using System.Threading;
using System.Threading.Tasks;
using IPreviewService = SeltaRen.Service.IPreviewService;

namespace MelnoRa.Service
{
    public class AnteprimaAction : IActionService<Guid>
    {
        private ServiceFactory _serviceFactory;
        private IPreviewService _preview;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public AnteprimaAction(ServiceFactory serviceFactory, IPreviewService preview)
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
                // FindAsync yields null when no row has this key, and the null-conditional check
                // below also skips the preview for that case and for an exchange record without
                // binary data.
                var hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(args);
                // A document without an exchange record is not previewed, and ExecuteCompleted is
                // still raised.
                if (hubDocumento?.DocExchange?.BinaryData != null)
                    _preview.Run(hubDocumento.DocExchange.BinaryData.DocExchange);
                // This is reached even when hubDocumento is null, so subscribers cannot tell from
                // this event alone whether a preview opened.
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs($"{nameof(AnteprimaAction)}"));
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            var handler = ExecuteCompleted;
            if (handler != null) handler(this, args);
        }
    }
}
