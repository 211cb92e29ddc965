/*
 * Shows a bundled start page, then tries mirror sites in turn and keeps the first whose start page
 * loads, falling back to a bundled page when all fail. The nested client drives this: the first
 * finished page and every load error call TryNextMirror, which advances the shared mMirror
 * counter. Subclasses must fill mDefaultUrlList and the path fields before OnCreate runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Webkit;
using VALSALOR;

namespace BaseWebView
{
    public class BaseMainActivity : Activity
    {
        protected string mPhtoPath, mDefaultAction, mFlieNameForLog, mFirstPage;
        protected bool mUseLog;
        protected List<string> mDefaultUrlList;
        WebView mWebView;
        /// <summary>
        /// -1 while the bundled start page shows; each higher value indexes mDefaultUrlList, and
        /// Count or above means the fallback page.
        /// </summary>
        int mMirror = -1;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);
            mWebView = FindViewById<WebView>(Resource.Id.webView1);
            mWebView.SetWebViewClient(new MirrorClient(this));
            mWebView.LoadUrl("file:///android_asset" + mPhtoPath);
        }

        void TryNextMirror()
        {
            mMirror++;
            // With two mirrors, 0 and 1 load each base URL plus mFirstPage, and 2 loads the asset
            // page mDefaultAction.
            mWebView.LoadUrl(mMirror < mDefaultUrlList.Count ? mDefaultUrlList[mMirror] + mFirstPage : "file:///android_asset" + mDefaultAction);
        }

        class MirrorClient : WebViewClient
        {
            BaseMainActivity mActivity;

            public MirrorClient(BaseMainActivity activity)
            {
                mActivity = activity;
            }

            // Only the first local page starts the mirrors: a mirror that loads stays.
            public override void OnPageFinished(WebView view, string url)
            {
                if (mActivity.mMirror < 0)
                {
                    mActivity.TryNextMirror();
                }
            }

            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                if (mActivity.mUseLog)
                {
                    File.AppendAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), mActivity.mFlieNameForLog + ".log"), failingUrl + " " + description + "\n");
                }
                mActivity.TryNextMirror();
            }
        }
    }
}
