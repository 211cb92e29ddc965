/*
 * Runs the mirror fallback against the stub WebView: App puts the given mirror URLs ahead of
 * MainActivity's list, runs OnCreate and exposes the URL the view settled on.
 */
using System.Net;
using Android.Webkit;
using VALSALOR;
using Xunit;

public class AppTests
{
    class App : MainActivity
    {
        public App(params string[] mirrors)
        {
            mDefaultUrlList.InsertRange(0, mirrors);
            OnCreate(null);
        }

        public string Url => FindViewById<WebView>(Resource.Id.webView1).Url;
    }

    [Fact]
    public void FirstPageOpensOnFirstMirrorThatAnswers()
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:47391/");
        listener.Start();
        // Closing the one response is enough for the stub to treat this mirror as loaded.
        listener.GetContextAsync().ContinueWith(t => t.Result.Response.Close());
        Assert.Equal("http://127.0.0.1:47391/Bet/Index", new App("http://127.0.0.1:1", "http://127.0.0.1:47391").Url);
        listener.Stop();
    }

    [Fact]
    public void LocalPageShowsWhenNoMirrorAnswers()
    {
        Assert.Equal("file:///android_asset/d/VALSALOR.html", new App().Url);
    }
}
