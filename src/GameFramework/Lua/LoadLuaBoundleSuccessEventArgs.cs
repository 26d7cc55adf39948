/*
 * Event arguments carrying the name of a Lua asset that loaded successfully, together with
 * caller-supplied user data. Both values are fixed at construction because their setters are
 * private.
 */
namespace GameFramework.Lua
{
    /// <summary>
    /// 加载Lua包成功事件。
    /// </summary>
    public sealed class LoadLuaBoundleSuccessEventArgs : GameFrameworkEventArgs
    {
        /// <summary>
        /// 初始化加载Lua包成功事件的新实例。
        /// </summary>
        public LoadLuaBoundleSuccessEventArgs(string luaAssetName, object userData)
        {
            LuaAssetName = luaAssetName;
            UserData = userData;
        }

        /// <summary>
        /// Lua包的名称。
        /// </summary>
        public string LuaAssetName { get; private set; }

        /// <summary>
        /// 用户自定义数据。
        /// </summary>
        public object UserData { get; private set; }
    }
}
