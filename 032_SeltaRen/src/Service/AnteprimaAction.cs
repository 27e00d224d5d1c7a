/*
 * Previews a hub document's exchange payload through the general IPreviewService, which receives
 * only the bytes. Unlike the two ASW actions, it reads no URL setting and passes no numeric
 * argument. ExecuteAsync looks the document up by Guid in a scoped context and raises
 * ExecuteCompleted once the preview was handed off.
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
    public class AnteprimaAction : IActionService<Guid>
    {
        private ServiceFactory _serviceFactory;
        private IPreviewService _preview;

        #region Constructors
        public AnteprimaAction(ServiceFactory serviceFactory, IPreviewService preview)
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
            // The scoped context factory lives only for this call and is disposed with the using
            // block.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out var dbContextFactory))
            {
                var hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(args);

                // When the document has no exchange data, nothing happens and no completion event
                // fires.
                if (hubDocumento.DocExchange != null)
                {
                    _preview.Run(hubDocumento.DocExchange.BinaryData.DocExchange);

                    OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AnteprimaAction)));
                }
            }

        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;
        
        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Uses a null-conditional call, so raising the event with no subscribers does nothing.
            ExecuteCompleted?.Invoke(this, args);
        }
        #endregion
    }
}
