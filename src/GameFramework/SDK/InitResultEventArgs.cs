using GameFramework.Event;

namespace GameFramework.SDK
{
    /// <summary>
    /// The platform SDK's answer to its initialisation; Code 0 is success.
    /// </summary>
    public class InitResultEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(InitResultEventArgs).GetHashCode();

        public InitResultEventArgs(object sender, int code)
        {
            Sender = sender;
            Code = code;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public object Sender { get; private set; }

        public int Code { get; private set; }
    }

    /// <summary>
    /// The photo album's answer: the picked file, or null when nothing was picked.
    /// </summary>
    public class OpenFileResultEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(OpenFileResultEventArgs).GetHashCode();

        public OpenFileResultEventArgs(string filePath)
        {
            FilePath = filePath;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public string FilePath { get; private set; }
    }
}
