/*
 * Sets up the portrait-only launcher activity, whose constructor only assigns fields inherited
 * from BaseMainActivity: page paths, a log name with logging off, nine base URLs and a first-page
 * path.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using BaseWebView;

namespace VALSALOR
{
    [Activity(Label = "示例平台", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : BaseMainActivity
    {
        public MainActivity()
        {
            // mPhtoPath and mDefaultAction get the same relative path.
            mPhtoPath = "/d/VALSALOR.html";
            mDefaultAction = "/d/VALSALOR.html";
            mFlieNameForLog = "VALSALOR";
            mUseLog = false;
            List<string> list = new List<string>();
            list.Add("https://w2.mirror1.example");
            list.Add("https://m.mirror2.example");
            list.Add("https://s.mirror3.example");
            list.Add("https://g.mirror4.example");
            list.Add("https://c.mirror5.example");
            list.Add("https://mirror6.example");
            list.Add("https://w1.mirror1.example");
            list.Add("https://w3.mirror1.example");
            list.Add("https://w5.mirror1.example");

            // The list keeps the order the entries were added in, so the w2 host is first and w1,
            // w3 and w5 are last.
            mDefaultUrlList = list;
            mFirstPage = "/Bet/Index";
        }

      
	}
}
