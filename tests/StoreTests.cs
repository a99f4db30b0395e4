using UnityEngine;
using Xunit;

public class StoreTests : SceneTest
{
	static string[] Items { get { return StoreManagerScript.ItemsData; } }

	static GameObject Store { get { return GameObject.Find ("StoreManager"); } }

	/// <summary>
	/// SceneTest's Reset leaves these statics alone, so each test clears them itself.
	/// </summary>
	public StoreTests ()
	{
		StoreManagerScript.isRemoveAds = false;
		StoreManagerScript.WhichTransactionPerform = 0;
		StoreManagerScript.isOnceUpdateValue = false;
	}

	[Fact]
	public void StoreStartsWithFirstTimeCoinsCatalogueBillingAndAnInventoryQuery ()
	{
		Start ();
		Assert.Equal ((100, 10), (PlayerPrefs.GetInt ("UpdatedCoins"), PlayerPrefs.GetInt ("UpdatedGems")));
		Assert.Equal ("com.neon.dash.bounce.ball.superheros.removeadd", Items [6]);
		Assert.Equal (new[] { "$ 0.99", "$ 1.99", "$ 4.99", "$ 9.99", "$ 0.99", "$ 2.99", "$ 0.49" }, StoreManagerScript.GooglePrice);
		Assert.Contains ("billing started with key YOUR_GOOGLE_PLAY_LICENSE_KEY", output.ToString ());
		// The query waits about 3 s: it has not happened 2.9 s after the first frame, and it has
		// by 3.1 s.
		PlayerLoop.Run (2.9f);
		Assert.DoesNotContain ("inventory asked", output.ToString ());
		PlayerLoop.Run (0.2f);
		Assert.Contains ("inventory asked for 7 SKUs", output.ToString ());
	}

	[Fact]
	public void UnpaidInventoryAnswerCreditsNothing ()
	{
		Start ();
		PlayerLoop.Run (3.1f);
		Assert.All (Items, sku => Assert.Equal ((true, 0), (PlayerPrefs.HasKey (sku), PlayerPrefs.GetInt (sku))));
		Assert.Equal ((100, 10), (PlayerPrefs.GetInt ("UpdatedCoins"), PlayerPrefs.GetInt ("UpdatedGems")));
	}

	[Fact]
	public void OwnedPackIsCreditedOnceAndConsumed ()
	{
		Start ();
		GoogleIAB.owned.Add (Items [1]);
		PlayerLoop.Run (3.1f);
		// 100 starting coins plus 140000 for the pack; consumeProduct then empties owned.
		Assert.Equal (140100, PlayerPrefs.GetInt ("UpdatedCoins"));
		Assert.Empty (GoogleIAB.owned);
		GoogleIAB.owned.Add (Items [1]);
		// StartCoroutine runs WaitForInit to its first yield now; the rest comes during the next
		// 3.1 s.
		Store.GetComponent<StoreManagerScript> ().StartCoroutine ("WaitForInit");
		PlayerLoop.Run (3.1f);
		// The SKU is owned again, yet the coins stay at 140100: the pack is credited once.
		Assert.Equal (140100, PlayerPrefs.GetInt ("UpdatedCoins"));
	}

	[Fact]
	public void RemoveAdsIsSetWhenOwnedAndTakenBackWhenNot ()
	{
		// A stored RemoveADs key, here holding 0, turns the flag on at start.
		PlayerPrefs.SetInt ("RemoveADs", 0);
		Start ();
		Assert.True (StoreManagerScript.isRemoveAds);
		PlayerLoop.Run (3.1f);
		// Nothing is owned, so both the flag and the key are taken back.
		Assert.False (StoreManagerScript.isRemoveAds || PlayerPrefs.HasKey ("RemoveADs"));
		GoogleIAB.owned.Add (Items [6]);
		Store.GetComponent<StoreManagerScript> ().StartCoroutine ("WaitForInit");
		PlayerLoop.Run (3.1f);
		Assert.True (StoreManagerScript.isRemoveAds && PlayerPrefs.HasKey ("RemoveADs"));
	}

	[Fact]
	public void PurchaseIsDeliveredOnTheNextFrameOnce ()
	{
		Start ();
		PlayerPrefs.SetString ("ProductID", Items [4]);
		PlayerLoop.Run (PlayerLoop.frameLength);
		// 10 starting gems plus 500 for the fifth item, delivered within one frame.
		Assert.Equal (510, PlayerPrefs.GetInt ("UpdatedGems"));
		Assert.False (PlayerPrefs.HasKey ("ProductID"));
		Assert.Contains ("consumed " + Items [4], output.ToString ());
		Assert.Equal ((2, true), (StoreManagerScript.WhichTransactionPerform, StoreManagerScript.isOnceUpdateValue));
		PlayerPrefs.SetString ("ProductID", Items [4]);
		PlayerLoop.Run (PlayerLoop.frameLength);
		Assert.Equal (510, PlayerPrefs.GetInt ("UpdatedGems"));
	}

	[Fact]
	public void PendingPurchaseIsMovedToProductIDAndDelivered ()
	{
		Start ();
		PlayerPrefs.SetString ("ProductID_555", Items [0]);
		PlayerLoop.Run (PlayerLoop.frameLength);
		// One frame moves the pending value into ProductID and deletes the numbered key.
		Assert.Equal ((false, Items [0]), (PlayerPrefs.HasKey ("ProductID_555"), PlayerPrefs.GetString ("ProductID")));
		PlayerLoop.Run (PlayerLoop.frameLength);
		// The next frame delivers it: 100 + 50000 coins.
		Assert.Equal (50100, PlayerPrefs.GetInt ("UpdatedCoins"));
	}

	[Fact]
	public void StorePricesAreReadInCatalogueOrder ()
	{
		Start ();
		for (int i = 0; i < 7; i++)
			PlayerPrefs.SetString ("PRICE_" + (i + 1), "P" + i + ";" + Items [i]);
		Store.SendMessage ("PurchaseCount", 7);
		// Each PRICE_n holds "price;SKU"; PurchaseCount(7) reads all seven into catalogue order.
		Assert.Equal (new[] { "P0", "P1", "P2", "P3", "P4", "P5", "P6" }, StoreManagerScript.GooglePrice);
	}

	[Fact]
	public void PricesOutOfOrderStayWithTheirItemsOnASecondRead ()
	{
		Start ();
		PlayerPrefs.SetString ("PRICE_1", "P1;" + Items [1]);
		PlayerPrefs.SetString ("PRICE_2", "P0;" + Items [0]);
		PlayerPrefs.SetString ("PRICE_3", "P2;" + Items [2]);
		Store.SendMessage ("PurchaseCount", 7);
		Store.SendMessage ("PurchaseCount", 7);
		// Only three prices are given, so the fourth keeps its default.
		Assert.Equal (new[] { "P0", "P1", "P2", "$ 9.99" }, StoreManagerScript.GooglePrice [0..4]);
	}

	[Fact]
	public void SignInIsAskedFor3SecondsAfterStartWhenNotSignedIn ()
	{
		Start ();
		PlayerLoop.Run (3.1f);
		Assert.Contains ("MainPanelActivity.isLogin", output.ToString ());
		Assert.Contains ("MainPanelActivity.onSignInButtonClicked", output.ToString ());
	}
}
