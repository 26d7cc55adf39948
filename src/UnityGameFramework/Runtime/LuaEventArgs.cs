using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// An event whose id the script chooses, so Lua can fire and subscribe its own events.
    /// </summary>
    public sealed class LuaEventArgs : GameEventArgs
    {
        readonly int id;

        public LuaEventArgs(int id) : this(id, null)
        {
        }

        public LuaEventArgs(int id, object userData)
        {
            this.id = id;
            UserData = userData;
        }

        public override int Id
        {
            get { return id; }
        }

        public object UserData
        {
            get;
            private set;
        }
    }
}
