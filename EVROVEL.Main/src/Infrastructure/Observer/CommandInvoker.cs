using System;
using System.Data;
using EVROVEL.Main;

namespace EVROVEL.Infrastructure.Observer
{
    /// <summary>A command the invoker runs; true when it succeeded.</summary>
    public interface ICommand
    {
        bool Execute();
    }

    /// <summary>Creates commands by their type and runs them.</summary>
    public class CommandInvoker
    {
        public static readonly CommandInvoker Instance = new CommandInvoker();

        /// <summary>Told when an upload of one object has ended: its reply, success and the error.</summary>
        public delegate void UploadCompletedEventHandler(TEventEntity entity, bool success, Exception error);

        /// <summary>Raised by ImportCustomCommand with the table read (sender) once a file is imported.</summary>
        public event EventHandler ImportSuccessEvent;

        /// <summary>Raised by UploadCommand for each object uploaded.</summary>
        public event UploadCompletedEventHandler UploadSuccessDoingEvent;

        /// <summary>UploadCommand's input: [0] ActionArgsDTO, [1] ExecuteOptionsDTO.</summary>
        public object[] executeUploadParams;

        /// <summary>True: UploadCommand sends from a worker thread and reports on the caller's thread.</summary>
        public bool uploadIsAsync;

        /// <summary>True: UploadCommand sends only the first object it is given.</summary>
        public bool UploadParamOneOnly;

        internal void OnImportSuccess(DataTable table)
        {
            ImportSuccessEvent?.Invoke(table, EventArgs.Empty);
        }

        internal void OnUploadCompleted(TEventEntity entity, bool success, Exception error)
        {
            UploadSuccessDoingEvent?.Invoke(entity, success, error);
        }

        public Type GetType<T>() where T : ICommand
        {
            return typeof(T);
        }

        public bool CallReflection<T>() where T : ICommand
        {
            var command = (ICommand)Activator.CreateInstance(GetType<T>());
            return command.Execute();
        }
    }

    /// <summary>Ends the program.</summary>
    public class AppExitCommand : ICommand
    {
        public bool Execute()
        {
            System.Windows.Forms.Application.Exit();
            return true;
        }
    }
}
