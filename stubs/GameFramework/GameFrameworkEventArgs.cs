// Stand-in for Game Framework: the base classes of its exceptions and event args.
using System;

namespace GameFramework
{
    public class GameFrameworkException : Exception
    {
        public GameFrameworkException(string message) : base(message)
        {
        }

        public GameFrameworkException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public abstract class GameFrameworkEventArgs : EventArgs
    {
    }

    public abstract class BaseEventArgs : GameFrameworkEventArgs
    {
        public abstract int Id { get; }
    }
}

namespace GameFramework.Event
{
    public abstract class GameEventArgs : BaseEventArgs
    {
    }
}
