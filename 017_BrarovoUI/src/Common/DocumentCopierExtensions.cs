using System;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.UI.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// "Copy as": the source document of a list record is read from the server and turned into a
    /// new document of the destination type by the copier.
    /// </summary>
    public static class DocumentCopierExtensions
    {
        /// <summary>
        /// A call that reads the record's document (<c>DocumentService.GetDocument</c>) and gives
        /// the copier's result; nothing is saved.
        /// </summary>
        public static IServiceMethodCall<TDocumentDest> GetDestinationDoc<TDocumentSource, TDocumentDest>(
            this IDocumentCopier<TDocumentSource, TDocumentDest> copier, AbstractDocumentListRecord record, IDocumentService docService)
            where TDocumentSource : AbstractDocument
            where TDocumentDest : AbstractDocument
        {
            return new CopyCall<TDocumentSource, TDocumentDest>(copier, docService.GetDocument(record.Type, record.DocumentID));
        }

        private sealed class CopyCall<TDocumentSource, TDocumentDest> : IServiceMethodCall<TDocumentDest>
            where TDocumentSource : AbstractDocument
            where TDocumentDest : AbstractDocument
        {
            private readonly IDocumentCopier<TDocumentSource, TDocumentDest> copier;
            private readonly IServiceMethodCall<AbstractDocument> sourceCall;

            public CopyCall(IDocumentCopier<TDocumentSource, TDocumentDest> copier, IServiceMethodCall<AbstractDocument> sourceCall)
            {
                this.copier = copier;
                this.sourceCall = sourceCall;
            }

            private TDocumentDest Copy(AbstractDocument source)
            {
                var typed = source as TDocumentSource;
                if (typed == null)
                {
                    throw new InvalidOperationException("The document to copy was not found.");
                }

                return copier.CopyAs(typed);
            }

            public TDocumentDest CallSync()
            {
                return Copy(sourceCall.CallSync());
            }

            public TDocumentDest CallSync(TimeSpan timeout)
            {
                return Copy(sourceCall.CallSync(timeout));
            }

            public IAsyncCallResult CallAsync(Action<TDocumentDest> resultHandler, AsyncErrorHandler errorHandler = null)
            {
                return CallAsync(resultHandler, errorHandler, null, null);
            }

            public IAsyncCallResult CallAsync(Action<TDocumentDest> resultHandler, AsyncErrorHandler errorHandler, IDeserializationContext context)
            {
                return CallAsync(resultHandler, errorHandler, null, context);
            }

            public IAsyncCallResult CallAsync(Action<TDocumentDest> resultHandler, AsyncErrorHandler errorHandler, AsyncWarningHandler warningHandler, IDeserializationContext context)
            {
                return sourceCall.CallAsync(
                    source =>
                    {
                        TDocumentDest copy;
                        try
                        {
                            copy = Copy(source);
                        }
                        catch (Exception e)
                        {
                            errorHandler?.Invoke(true, e);
                            return;
                        }

                        resultHandler?.Invoke(copy);
                        errorHandler?.Invoke(false, null);
                    },
                    (failed, e) =>
                    {
                        if (failed)
                        {
                            errorHandler?.Invoke(true, e);
                        }
                    },
                    warningHandler,
                    context);
            }

            public AsyncResult<TDocumentDest> BackgroundCall(IBackgroundTaskContext context, bool showErrors = true)
            {
                var source = sourceCall.BackgroundCall(context, showErrors);
                if (source == null)
                {
                    return null;
                }

                var result = new AsyncResult<TDocumentDest>();
                result.Handler(Copy(source.Value));
                return result;
            }

            public bool BackgroundCallNoQuery(IBackgroundTaskContext context)
            {
                return BackgroundCall(context) != null;
            }

            public System.Threading.Tasks.Task<TResult> ContinueWith<TResult>(Func<System.Threading.Tasks.Task<TDocumentDest>, TResult> continuation, System.Threading.CancellationToken cancellationToken)
            {
                return System.Threading.Tasks.Task.Factory.StartNew(() => CallSync(), cancellationToken).ContinueWith(continuation, cancellationToken);
            }
        }
    }
}
