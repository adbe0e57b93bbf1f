using System;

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
