/*
 * Bridges the platform SDK and Lua. Lua calls the request methods, which forward to the
 * PlatformSdk built in Awake with this component as its listener. The SDK answers by calling the
 * matching *Result method, which passes the payload string on to the module set by SetLuaModule.
 * Payloads are query-style text, key=value pairs joined by '&': InitResult reads its code from
 * one, and the photo-album callback builds one in the same form. Clipboard access goes straight to
 * the engine without the SDK.
 */
using System;
using GameFramework.Lua;
using GameFramework.SDK;
using LuaInterface;
using PlatformSDK;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Sends requests to the platform SDK and hands each *Result payload it sends back to the Lua
    /// module's function of the same name, as module:XResult(payload).
    /// </summary>
    public class SDKComponent : GameFrameworkComponent, IPlatformSdkListener
    {
        PlatformSdk sdk;
        LuaTable luaModule;

        protected override void Awake()
        {
            base.Awake();
            // Every request method goes through sdk, so none of them may be called before Awake
            // has run.
            sdk = new PlatformSdk(this);
        }

        public void SetLuaModule(LuaTable module)
        {
            luaModule = module;
        }

        void CallLua(string name, params object[] args)
        {
            LuaModule.CallIfPresent(luaModule, name, args);
        }

        public void Login()
        {
            sdk.Login();
        }

        public void SwitchLogin()
        {
            sdk.SwitchLogin();
        }

        public void Logout()
        {
            sdk.Logout();
        }

        public void Idfa()
        {
            sdk.Idfa();
        }

        public void Pay(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8)
        {
            // The SDK takes the nine values as one string array in argument order, so arg7 is
            // turned into its decimal text; 600 becomes "600".
            sdk.Pay(new[] { arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7.ToString(), arg8 });
        }

        public void Share(int platform, string title, string text, string url, string image)
        {
            sdk.Share(platform, title, text, url, image);
        }

        /// <summary>
        /// Besides the payload, the module gets an InitResultEventArgs with the payload's code, or the
        /// failure code -1 when the payload has no numeric code.
        /// </summary>
        public void InitResult(string result)
        {
            int code;
            // GetValue returns null when no pair carries a code, and TryParse fails on null as
            // well as on text like "ok", so both cases end as -1.
            if (!int.TryParse(GetValue(result, "code"), out code))
            {
                code = -1;
            }
            CallLua("InitResult", result, new InitResultEventArgs(this, code));
        }

        static string GetValue(string payload, string key)
        {
            foreach (string pair in payload.Split('&'))
            {
                // Matching on the key plus '=' keeps a key from matching a longer one. For "code",
                // the pair "codex=1" is passed over while "code=0" gives "0"; the first matching
                // pair wins.
                if (pair.StartsWith(key + "="))
                {
                    return Uri.UnescapeDataString(pair.Substring(key.Length + 1));
                }
            }
            return null;
        }

        public void LoginResult(string result)
        {
            CallLua("LoginResult", result);
        }

        public void LogoutResult(string result)
        {
            CallLua("LogoutResult", result);
        }

        public void IdfaResult(string result)
        {
            CallLua("IdfaResult", result);
        }

        public void SubmitGameDataResult(string result)
        {
            CallLua("SubmitGameDataResult", result);
        }

        public void SwitchLoginResult(string result)
        {
            CallLua("SwitchLoginResult", result);
        }

        public void PayResult(string result)
        {
            CallLua("PayResult", result);
        }

        public void ShareResult(string result)
        {
            CallLua("ShareResult", result);
        }

        public string GetLaunchData()
        {
            return sdk.GetLaunchData();
        }

        public void CopyToClipboard(string text)
        {
            GUIUtility.systemCopyBuffer = text;
        }

        public string GetClipboardText()
        {
            return GUIUtility.systemCopyBuffer;
        }

        public void RingUp(string phoneNumber)
        {
            sdk.RingUp(phoneNumber);
        }

        public void OpenPhotoAlbum()
        {
            sdk.OpenPhotoAlbum();
        }

        public void OnOpenPhotoAlbumResult(object sender, OpenFileResultEventArgs e)
        {
            // The path is percent-escaped so that a '&' or '=' in it can't split the pair, and
            // GetValue's unescape turns it back. A null path means nothing was picked.
            OpenPhotoAlbumResult(e.FilePath != null ? "code=0&path=" + Uri.EscapeDataString(e.FilePath) : "code=-1&msg=nothing picked");
        }

        public void OpenPhotoAlbumResult(string result)
        {
            CallLua("OpenPhotoAlbumResult", result);
        }
    }
}
