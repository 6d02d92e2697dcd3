// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): no network and no adverts.
// A banner is made with its ad unit, size and position; LoadAd raises OnAdLoaded; Show, Hide and Destroy
// change whether it shows, which the host's `show` prints.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
		public override string ToString() { return "Banner"; }
	}

	public enum AdPosition { Bottom }

	public enum Gender { Female }

	public class AdRequest
	{
		public class Builder
		{
			public Builder SetGender(Gender gender) { return this; }
			public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment) { return this; }
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		/// <summary>Every banner made, for the host's `show`.</summary>
		internal static readonly List<BannerView> Made = new List<BannerView>();

		readonly string adUnitId;
		readonly AdSize size;
		readonly AdPosition position;
		string state = "hidden";

		public event EventHandler<EventArgs> OnAdLoaded;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			size = adSize;
			this.position = position;
			Made.Add(this);
		}

		public void LoadAd(AdRequest request)
		{
			if (OnAdLoaded != null)
				OnAdLoaded(this, EventArgs.Empty);
		}

		public void Show() { if (state != "destroyed") state = "shown"; }
		public void Hide() { if (state != "destroyed") state = "hidden"; }
		public void Destroy() { state = "destroyed"; }

		public override string ToString() { return adUnitId + " " + size + " " + position + " " + state; }
	}
}
