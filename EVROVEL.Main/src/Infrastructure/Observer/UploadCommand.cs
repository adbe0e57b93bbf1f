/*
 * Takes its arguments and options from CommandInvoker.Instance, which must be set before the
 * command runs. It sends each object in options.infoObj through
 * ApplicationFactory.consumer.UploadCustom and reports each reply through OnUploadCompleted. With
 * uploadIsAsync set, the loop runs on a thread-pool thread, and Execute returns true before any
 * upload has ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Main;

namespace EVROVEL.Infrastructure.Observer
{
    /// <summary>
    /// Sends the objects of CommandInvoker.executeUploadParams to the vendor API one by one and reports
    /// each reply through UploadSuccessDoingEvent (e = the object, subMsg = the server's message).
    /// </summary>
    public class UploadCommand : ICommand
    {
        public bool Execute()
        {
            CommandInvoker invoker = CommandInvoker.Instance;
            var args = (ActionArgsDTO)invoker.executeUploadParams[0];
            var options = (ExecuteOptionsDTO)invoker.executeUploadParams[1];
            // infoObj must be enumerable, and each element becomes one upload.
            List<object> items = ((System.Collections.IEnumerable)options.infoObj).Cast<object>().ToList();
            if (invoker.UploadParamOneOnly) items = items.Take(1).ToList();
            // Captured on the calling thread before any worker starts, so reports can be posted
            // back to that thread.
            SynchronizationContext caller = SynchronizationContext.Current;

            Action send = () =>
            {
                foreach (object item in items)
                {
                    ReturnType<CodeRetEntry> reply = ApplicationFactory.consumer.UploadCustom(args, item);
                    // An upload fails when the call itself was unsuccessful or when the reply code
                    // is not "0000"; in the second case the server's msg becomes the error text.
                    Exception error = !reply.Successful ? new Exception("サーバーに接続できません。")
                        : reply.Result.code != "0000" ? new Exception(reply.Result.msg) : null;
                    var entity = new TEventEntity((int)options.uploadType, reply.Result, error) { e = item, subMsg = reply.Result?.msg };
                    // Without a captured context, asynchronous reports are raised directly on the
                    // worker thread.
                    if (caller != null && invoker.uploadIsAsync) caller.Post(_ => invoker.OnUploadCompleted(entity, error == null, error), null);
                    else invoker.OnUploadCompleted(entity, error == null, error);
                }
            };
            if (invoker.uploadIsAsync) ThreadPool.QueueUserWorkItem(_ => send());
            else send();
            return true;
        }
    }
}
