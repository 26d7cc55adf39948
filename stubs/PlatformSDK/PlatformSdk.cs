// Stand-in for the device's platform SDK (sign-in, payment, share, advertising id, photo album, phone):
// no service is there, so each request is answered at once with its failure.
using System;
using GameFramework.SDK;

namespace PlatformSDK
{
    /// <summary>
    /// Where the SDK sends its answers: payloads in query form, "code=<int>&msg=<text>" (code 0 is
    /// success; an advertising id answer adds "&idfa=<id>").
    /// </summary>
    public interface IPlatformSdkListener
    {
        void LoginResult(string result);
        void SwitchLoginResult(string result);
        void LogoutResult(string result);
        void PayResult(string result);
        void ShareResult(string result);
        void IdfaResult(string result);
        void OnOpenPhotoAlbumResult(object sender, OpenFileResultEventArgs e);
    }

    public class PlatformSdk
    {
        const string NotSignedIn = "code=-1&msg=not signed in";

        readonly IPlatformSdkListener listener;

        public PlatformSdk(IPlatformSdkListener listener)
        {
            this.listener = listener;
        }

        public void Login()
        {
            listener.LoginResult(NotSignedIn);
        }

        public void SwitchLogin()
        {
            listener.SwitchLoginResult(NotSignedIn);
        }

        public void Logout()
        {
            listener.LogoutResult("code=0&msg=signed out");
        }

        public void Pay(string[] order)
        {
            listener.PayResult("code=-1&msg=unpaid");
        }

        public void Share(int platform, string title, string text, string url, string image)
        {
            listener.ShareResult("code=-1&msg=not shared");
        }

        public void Idfa()
        {
            listener.IdfaResult("code=-1&msg=no advertising id&idfa=");
        }

        public void OpenPhotoAlbum()
        {
            listener.OnOpenPhotoAlbumResult(this, new OpenFileResultEventArgs(null));
        }

        public string GetLaunchData()
        {
            return string.Empty;
        }

        // There is no phone to dial.
        public void RingUp(string phoneNumber)
        {
        }
    }
}
