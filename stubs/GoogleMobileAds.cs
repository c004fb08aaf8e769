// Plain stand-in for the Google Mobile Ads plugin: no ad network, each call prints what it asks for.
using System;

namespace GoogleMobileAds.Api;

public static class MobileAds { public static void Initialize(string appId) { } }

public class AdSize { public static AdSize Banner = new(); }

public enum AdPosition { Bottom }

public class AdRequest
{
    public string extras = "";

    public class Builder
    {
        AdRequest request = new();
        public Builder AddExtra(string key, string value) { request.extras += $" {key}={value}"; return this; }
        public AdRequest Build() => request;
    }
}

public class BannerView
{
    string adUnitId;
    public BannerView(string adUnitId, AdSize adSize, AdPosition position) => this.adUnitId = adUnitId;
    public void LoadAd(AdRequest request) => Console.WriteLine($"ads: banner {adUnitId} loaded{request.extras}");
    public void Destroy() => Console.WriteLine($"ads: banner {adUnitId} destroyed");
}

public class InterstitialAd
{
    string adUnitId;
    bool loaded;
    public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
    /// <summary>
    /// Loaded at once here; in the plugin LoadAd is asynchronous and IsLoaded stays false until an
    /// ad arrives.
    /// </summary>
    public void LoadAd(AdRequest request) { loaded = true; Console.WriteLine($"ads: interstitial {adUnitId} loaded{request.extras}"); }
    public bool IsLoaded() => loaded;
    public void Show() => Console.WriteLine($"ads: interstitial {adUnitId} shown");
    public void Destroy() => Console.WriteLine($"ads: interstitial {adUnitId} destroyed");
}
