// Stand-in for Android, which doesn't run here: what the app calls, with Xamarin.Android's signatures.
using System;
using System.Net.Http;
using Android.OS;
using Android.Webkit;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label, Icon;
        public bool MainLauncher;
        public Content.PM.ScreenOrientation ScreenOrientation;
    }

    public class Activity
    {
        WebView mWebView = new();

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public void SetContentView(int layoutResID)
        {
        }

        /// <summary>
        /// Returns the one WebView for any id in this stub, while Android looks the view up by id
        /// in the layout.
        /// </summary>
        public T FindViewById<T>(int id) => (T)(object)mWebView;

        static void Main()
        {
            new VALSALOR.MainActivity().OnCreate(null);
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Views
{
}

namespace Android.Widget
{
}

namespace Android.Webkit
{
    public enum ClientError
    {
        Connect
    }

    public class WebViewClient
    {
        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
        {
        }
    }

    public class WebView
    {
        static HttpClient mHttp = new();
        WebViewClient mClient;

        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client)
        {
            mClient = client;
        }

        /// <summary>
        /// Calls back synchronously in this stub, and any HTTP response counts as loaded; Android's
        /// WebView loads asynchronously and reports later.
        /// </summary>
        public void LoadUrl(string url)
        {
            Console.WriteLine(url);
            if (!url.StartsWith("file:///android_asset/"))
            {
                try
                {
                    mHttp.Send(new HttpRequestMessage(HttpMethod.Get, url));
                }
                catch (Exception e)
                {
                    mClient.OnReceivedError(this, ClientError.Connect, e.Message, url);
                    return;
                }
            }
            Url = url;
            mClient.OnPageFinished(this, url);
        }
    }
}
