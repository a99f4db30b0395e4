/*
 * Grants in-app purchase rewards and tracks store prices, keeping all of its state in PlayerPrefs.
 * Start fills parallel arrays of seven SKUs, reward amounts and display prices, initialises
 * GoogleIAB and starts coroutines that query inventory and check the Android sign-in state. Each
 * frame Update polls the "ProductID" key: CheckResponse matches its value to a SKU through
 * SetPurchaseID, which adds coins or gems or sets the remove-ads flag. CheckPurchasedID then moves
 * the next numbered "ProductID_N" slot into "ProductID" so a later frame picks it up. A second
 * path keyed by the SKU strings records per-SKU state values that
 * GetPurchasedProductIDPurchasedState turns into grants, and GettingPriceFromGooglePlay reorders
 * stored "PRICE_n" entries into GooglePrice.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class StoreManagerScript : MonoBehaviour {

	/// <summary>
	/// Set to 1 after a coin grant and to 2 after a gem grant, and only when the active scene is
	/// not "Engine"; other scripts can read it together with isOnceUpdateValue.
	/// </summary>
	public static int WhichTransactionPerform = 0;

	/// <summary>
	/// Holds the value last read from the "ProductID" key; CheckResponse resets it after a
	/// recognised purchase is handled.
	/// </summary>
	String PurchaseId = "NA";

	/// <summary>
	/// SKU strings indexed 0 to 6. The same index selects the reward in ItemsPrice, and the order
	/// must match GoogleItems and the skus list in WaitForInit.
	/// </summary>
	public static string[] ItemsData;

	/// <summary>
	/// Reward per SKU index: coins for 0 to 3, gems for 4 and 5. Index 6 is only written as the
	/// value of the "RemoveADs" key, whose presence is what counts.
	/// </summary>
	public static int[] ItemsPrice;

	/// <summary>
	/// Mirrors whether the "RemoveADs" key exists; it is set in Awake and updated whenever the key
	/// is written or deleted.
	/// </summary>
	public static bool isRemoveAds = false;

	public static int ActualCash = 0;

	/// <summary>
	/// Scratch array the size of ItemsData; GettingPriceFromGooglePlay fills it with prices in
	/// ItemsData order and then copies it into GooglePrice.
	/// </summary>
	string[] PriceIndex;
	/// <summary>
	/// Display prices by SKU index. They start as fixed defaults and are replaced when
	/// GettingPriceFromGooglePlay runs.
	/// </summary>
	public static string[] GooglePrice;
	/// <summary>
	/// SKU per price slot; GettingPriceFromGooglePlay may overwrite entries from stored "PRICE_n"
	/// strings, so it can drift from ItemsData order.
	/// </summary>
	string[] GoogleItems;

	/// <summary>
	/// Result of the isLogin call made by WaitForLogin.
	/// </summary>
	private bool is_login;

	void Awake()
	{
		// Keeps this object alive across scene loads, so the Update polling and the static fields
		// survive level changes.
		DontDestroyOnLoad(this.gameObject);

		// Any stored "RemoveADs" value, including the 0 written by SetPurchaseID, counts as owned,
		// because only the key's presence is checked.
		if(PlayerPrefs.HasKey("RemoveADs"))
		{
			isRemoveAds = true;
		}

		// Starting balances of 100 coins and 10 gems are written only on first run; later runs
		// keep whatever totals the grants have built up.
		if (!PlayerPrefs.HasKey ("UpdatedCoins")) {
			PlayerPrefs.SetInt("UpdatedCoins",100);
		}

		if (!PlayerPrefs.HasKey ("UpdatedGems")) {
			PlayerPrefs.SetInt("UpdatedGems",10);
		}

	}

    /// <summary>
    /// Raised together with WhichTransactionPerform when a grant happens outside the "Engine"
    /// scene.
    /// </summary>
    public static bool isOnceUpdateValue = false;



	void Start()
	{
		// ItemsData, ItemsPrice, GoogleItems and GooglePrice are parallel arrays of length 7; the
		// loops in GettingPriceFromGooglePlay take ItemsData.Length as the bound for GoogleItems
		// as well, so the sizes must stay equal.
		ItemsData = new string[7];
		ItemsPrice = new int [7];



		ItemsData[0] = "com.neon.dash.bounce.ball.superheroes.50000coins";
		ItemsData[1] = "com.neon.dash.bounce.ball.superheroes.140000coins";
		ItemsData[2] = "com.neon.dash.bounce.ball.superheroes.420000coins";
		ItemsData[3] = "com.neon.dash.bounce.ball.superheroes.1000000coins";
		ItemsData[4] = "com.neon.dash.bounce.ball.superheroes.500jewel";
		ItemsData[5] = "com.neon.dash.bounce.ball.superheroes.2500jewel";
		ItemsData[6] = "com.neon.dash.bounce.ball.superheros.removeadd";


		ItemsPrice[0] = 50000;
		ItemsPrice[1] = 140000;
		ItemsPrice[2] = 420000;
		ItemsPrice[3] = 1000000;
		ItemsPrice[4] = 500;
		ItemsPrice[5] = 2500;
		ItemsPrice[6] = 0;

		// Sized from ItemsData so that each SKU has one slot for its resolved price.
		PriceIndex = new string[ItemsData.Length];

		GoogleItems = new string[7];

		GoogleItems[0] = "com.neon.dash.bounce.ball.superheroes.50000coins";
		GoogleItems[1] = "com.neon.dash.bounce.ball.superheroes.140000coins";
		GoogleItems[2] = "com.neon.dash.bounce.ball.superheroes.420000coins";
		GoogleItems[3] = "com.neon.dash.bounce.ball.superheroes.1000000coins";
		GoogleItems[4] = "com.neon.dash.bounce.ball.superheroes.500jewel";
		GoogleItems[5] = "com.neon.dash.bounce.ball.superheroes.2500jewel";
		GoogleItems[6] = "com.neon.dash.bounce.ball.superheros.removeadd";

		// Default prices shown until GettingPriceFromGooglePlay replaces this array.
		GooglePrice = new string[7];

		GooglePrice[0] = "$ 0.99";
		GooglePrice[1] = "$ 1.99";
		GooglePrice[2] = "$ 4.99";
		GooglePrice[3] = "$ 9.99";
		GooglePrice[4] = "$ 0.99";
		GooglePrice[5] = "$ 2.99";
		GooglePrice[6] = "$ 0.49";


		string key = "your public key from the Android developer portal here";

        // Only this last assignment reaches GoogleIAB.init.
        key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

        GoogleIAB.init(key);

		// Both coroutines wait 3 seconds before acting, which gives init time to run first.
		StartCoroutine ("WaitForInit");
		StartCoroutine ("WaitForLogin");
	}

	IEnumerator WaitForInit()
	{
		// The delay lets GoogleIAB.init run before the inventory query.
		yield return new WaitForSeconds(3);

		// Same seven SKUs as ItemsData, in the same order; a SKU added to the store must be added
		// here as well.
		string[] skus = { 
			"com.neon.dash.bounce.ball.superheroes.50000coins", 
			"com.neon.dash.bounce.ball.superheroes.140000coins",
			"com.neon.dash.bounce.ball.superheroes.420000coins",
			"com.neon.dash.bounce.ball.superheroes.1000000coins",
			"com.neon.dash.bounce.ball.superheroes.500jewel",
			"com.neon.dash.bounce.ball.superheroes.2500jewel",
			"com.neon.dash.bounce.ball.superheros.removeadd",
		};


		GoogleIAB.queryInventory(skus);

		yield return new WaitForSeconds(1);
	}

	IEnumerator WaitForLogin()
	{
		yield return new WaitForSeconds(3);

		// The Android activity exposes its instance through a static "ctx" field; the using blocks
		// release the Java references after each call.
		using (AndroidJavaClass jc = new AndroidJavaClass ("com.games.apps.main.MainPanelActivity"))
		{
			using (AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject> ("ctx"))
			{
				is_login = obj.Call<bool>("isLogin" );
			}
		}

		// When the user is not signed in, the same activity's sign-in handler is called once, and
		// the coroutine then ends.
		if (!is_login) {
			using (AndroidJavaClass jc1 = new AndroidJavaClass ("com.games.apps.main.MainPanelActivity"))
			{
				using (AndroidJavaObject obj = jc1.GetStatic<AndroidJavaObject> ("ctx"))
				{
					obj.Call("onSignInButtonClicked" );
				}
			}
		}
	}

	void Update()
	{
		// When no "ProductID" is waiting, CheckResponse runs again and the numbered slots are
		// scanned. Each CheckPurchasedID call moves at most one slot, so at most two move per
		// frame, and a moved value is granted by CheckResponse on a later call.
		if (!CheckResponse ()) {
			CheckResponse();

			if (!CheckPurchasedID(PurchaseId))
			{
				CheckPurchasedID(PurchaseId);
			}
		}
	}

	bool CheckResponse()
	{
		// Returns true whenever the key exists, even when SetPurchaseID does not recognise the
		// value. In that case the key stays, and Update skips the slot scan until the key is gone.
		if (PlayerPrefs.HasKey ("ProductID")) {

			PurchaseId = PlayerPrefs.GetString ("ProductID");

			// The key is deleted only after a recognised grant, so an interrupted grant is retried
			// on the next frame.
			if (SetPurchaseID()) {
				PlayerPrefs.DeleteKey("ProductID");
				// Queues the next pending numbered slot right away; PurchaseId still holds the id
				// just handled, so a slot with exactly that id is discarded instead of moved.
				CheckPurchasedID(PurchaseId);
				PurchaseId = "N.A.";
			}

			return true;

		} else {
			return false;
		}
	}

	/// <summary>
	/// Matches PurchaseId against the SKUs in index order and applies the first match. Contains
	/// already covers exact equality, so an id with a SKU inside a longer string also matches.
	/// Returns false only when no SKU matches.
	/// </summary>
	bool SetPurchaseID()
	{

		if (PurchaseId.Contains(ItemsData[0]) || PurchaseId.Equals(ItemsData[0])) {

			// The marker key guards the grant: coins are added and the product consumed only when
			// the marker is absent. For example, 100 starting coins plus ItemsPrice[0] of 50000
			// gives an UpdatedCoins of 50100.
			if(!PlayerPrefs.HasKey("1K"))
			{
				PlayerPrefs.SetInt("1K",ItemsPrice[0]);

				PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("1K"));

				// Consuming lets the store sell this SKU again.
				GoogleIAB.consumeProduct(ItemsData[0]);

				// Outside the "Engine" scene, the flags tell other scripts that the coin total
				// changed.
				if(Application.loadedLevelName != "Engine")
				{
					WhichTransactionPerform = 1;
                    isOnceUpdateValue = true;
				}
			}
			return true;
		}
		if (PurchaseId.Contains(ItemsData[1]) || PurchaseId.Equals(ItemsData[1])) {

			if(!PlayerPrefs.HasKey("2K"))
			{
				PlayerPrefs.SetInt("2K",ItemsPrice[1]);

				PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("2K"));

				GoogleIAB.consumeProduct(ItemsData[1]);

				if(Application.loadedLevelName != "Engine")
				{
					WhichTransactionPerform = 1;
                    isOnceUpdateValue = true;
				}
			}
			return true;
		}
		if (PurchaseId.Contains(ItemsData[2]) || PurchaseId.Equals(ItemsData[2])) {

			if(!PlayerPrefs.HasKey("3K"))
			{
				PlayerPrefs.SetInt("3K",ItemsPrice[2]);

				PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("3K"));

				GoogleIAB.consumeProduct(ItemsData[2]);

				if(Application.loadedLevelName != "Engine")
				{
					WhichTransactionPerform = 1;
                    isOnceUpdateValue = true;
				}
			}
			return true;
		}
		if (PurchaseId.Contains(ItemsData[3]) || PurchaseId.Equals(ItemsData[3])) {

			if(!PlayerPrefs.HasKey("4K"))
			{
				PlayerPrefs.SetInt("4K",ItemsPrice[3]);

				PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("4K"));

				GoogleIAB.consumeProduct(ItemsData[3]);

				if(Application.loadedLevelName != "Engine")
				{
					WhichTransactionPerform = 1;
                    isOnceUpdateValue = true;
				}
			}
			return true;
		}
		if (PurchaseId.Contains(ItemsData[4]) || PurchaseId.Equals(ItemsData[4])) {

			// Gem SKUs follow the coin pattern with their own marker keys, add to "UpdatedGems"
			// and report 2 instead of 1.
			if(!PlayerPrefs.HasKey("20K"))
			{
				PlayerPrefs.SetInt("20K",ItemsPrice[4]);

				PlayerPrefs.SetInt("UpdatedGems",PlayerPrefs.GetInt("UpdatedGems") + PlayerPrefs.GetInt("20K"));

				GoogleIAB.consumeProduct(ItemsData[4]);

				if(Application.loadedLevelName != "Engine")
				{
					WhichTransactionPerform = 2;
                    isOnceUpdateValue = true;
				}
			}
			return true;
		}
		if (PurchaseId.Contains(ItemsData[5]) || PurchaseId.Equals(ItemsData[5])) {

			if(!PlayerPrefs.HasKey("50K"))
			{
				PlayerPrefs.SetInt("50K",ItemsPrice[5]);

				PlayerPrefs.SetInt("UpdatedGems",PlayerPrefs.GetInt("UpdatedGems") + PlayerPrefs.GetInt("50K"));

				GoogleIAB.consumeProduct(ItemsData[5]);

				if(Application.loadedLevelName != "Engine")
				{
					WhichTransactionPerform = 2;
                    isOnceUpdateValue = true;
				}
			}
			return true;
		}
		// Remove-ads is written as a flag and not consumed, unlike the other SKUs.
		if (PurchaseId.Contains(ItemsData[6]) || PurchaseId.Equals(ItemsData[6])) {

			if(!PlayerPrefs.HasKey("RemoveADs"))
			{
				PlayerPrefs.SetInt("RemoveADs",ItemsPrice[6]);

				isRemoveAds = true;

				if(Application.loadedLevelName != "Engine")
				{
				}
			}
			return true;
		}

		return false;
	}

	/// <summary>
	/// Scans the numbered slots in a fixed order: 11 to 99, 111 to 999, then 1111 and 2222. Only
	/// the first slot present is handled per call. The slot's value is copied into "ProductID",
	/// overwriting any value there, unless it equals PID exactly, in which case the slot is only
	/// deleted.
	/// </summary>
	private bool CheckPurchasedID(string PID){
        
        if (PlayerPrefs.HasKey("ProductID_11"))
        {
            // The two negations make this true for every value except an exact match. With PID
            // "N.A." and a slot holding a SKU, the value moves to "ProductID" and the method
            // returns true.
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_11")) || !PID.Equals(PlayerPrefs.GetString("ProductID_11")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_11"));
                PlayerPrefs.DeleteKey("ProductID_11");
                return true;
            }
            else
            {
                // A slot equal to the id just processed is deleted without being queued, so the
                // same purchase is not granted twice, and the method falls through to return
                // false.
                PlayerPrefs.DeleteKey("ProductID_11");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_22"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_22")) || !PID.Equals(PlayerPrefs.GetString("ProductID_22")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_22"));
                PlayerPrefs.DeleteKey("ProductID_22");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_22");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_33"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_33")) || !PID.Equals(PlayerPrefs.GetString("ProductID_33")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_33"));
                PlayerPrefs.DeleteKey("ProductID_33");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_33");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_44"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_44")) || !PID.Equals(PlayerPrefs.GetString("ProductID_44")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_44"));
                PlayerPrefs.DeleteKey("ProductID_44");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_44");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_55"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_55")) || !PID.Equals(PlayerPrefs.GetString("ProductID_55")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_55"));
                PlayerPrefs.DeleteKey("ProductID_55");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_55");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_66"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_66")) || !PID.Equals(PlayerPrefs.GetString("ProductID_66")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_66"));
                PlayerPrefs.DeleteKey("ProductID_66");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_66");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_77"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_77")) || !PID.Equals(PlayerPrefs.GetString("ProductID_77")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_77"));
                PlayerPrefs.DeleteKey("ProductID_77");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_77");
            } 
        }
        else if (PlayerPrefs.HasKey("ProductID_88"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_88")) || !PID.Equals(PlayerPrefs.GetString("ProductID_88")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_88"));
                PlayerPrefs.DeleteKey("ProductID_88");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_88");
            } 
        }
        else if (PlayerPrefs.HasKey("ProductID_99"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_99")) || !PID.Equals(PlayerPrefs.GetString("ProductID_99")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_99"));
                PlayerPrefs.DeleteKey("ProductID_99");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_99");
            } 
        }
        else if (PlayerPrefs.HasKey("ProductID_111"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_111")) || !PID.Equals(PlayerPrefs.GetString("ProductID_111")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_111"));
                PlayerPrefs.DeleteKey("ProductID_111");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_111");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_222"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_222")) || !PID.Equals(PlayerPrefs.GetString("ProductID_222")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_222"));
                PlayerPrefs.DeleteKey("ProductID_222");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_222");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_333"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_333")) || !PID.Equals(PlayerPrefs.GetString("ProductID_333")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_333"));
                PlayerPrefs.DeleteKey("ProductID_333");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_333");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_444"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_444")) || !PID.Equals(PlayerPrefs.GetString("ProductID_444")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_444"));
                PlayerPrefs.DeleteKey("ProductID_444");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_444");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_555"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_555")) || !PID.Equals(PlayerPrefs.GetString("ProductID_555")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_555"));
                PlayerPrefs.DeleteKey("ProductID_555");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_555");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_666"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_666")) || !PID.Equals(PlayerPrefs.GetString("ProductID_666")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_666"));
                PlayerPrefs.DeleteKey("ProductID_666");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_666");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_777"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_777")) || !PID.Equals(PlayerPrefs.GetString("ProductID_777")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_777"));
                PlayerPrefs.DeleteKey("ProductID_777");
                return true;
            }
            else
            {

                PlayerPrefs.DeleteKey("ProductID_777");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_888"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_888")) || !PID.Equals(PlayerPrefs.GetString("ProductID_888")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_888"));
                PlayerPrefs.DeleteKey("ProductID_888");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_888");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_999"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_999")) || !PID.Equals(PlayerPrefs.GetString("ProductID_999")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_999"));
                PlayerPrefs.DeleteKey("ProductID_999");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_999");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_1111"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_1111")) || !PID.Equals(PlayerPrefs.GetString("ProductID_1111")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_1111"));
                PlayerPrefs.DeleteKey("ProductID_1111");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_1111");
            }
        }
        else if (PlayerPrefs.HasKey("ProductID_2222"))
        {
            if (!PID.Contains(PlayerPrefs.GetString("ProductID_2222")) || !PID.Equals(PlayerPrefs.GetString("ProductID_2222")))
            {
                PlayerPrefs.SetString("ProductID", PlayerPrefs.GetString("ProductID_2222"));
                PlayerPrefs.DeleteKey("ProductID_2222");
                return true;
            }
            else
            {
                PlayerPrefs.DeleteKey("ProductID_2222");
            }
        }
		// Reached when no slot exists or the only slot found matched PID exactly.
		return false;
	}

	/// <summary>
	/// Marks a SKU as listed but not bought; GetPurchasedProductIDPurchasedState reads 0 as not
	/// purchased.
	/// </summary>
	public	void SetSkusProductIDPurchasedState(string PRODUCTID)
	{
		PlayerPrefs.SetInt(PRODUCTID.ToString(), 0);
	}

	/// <summary>
	/// Records a purchase as 1 when the SKU key already existed from the listing step, and as 2
	/// when it did not. Both values are treated as purchased later.
	/// </summary>
	public	void SetPurchasedProductIDPurchasedState(string PRODUCTID)
	{
		if(PlayerPrefs.HasKey(PRODUCTID.ToString()))
		{
			PlayerPrefs.SetInt(PRODUCTID.ToString(), 1);
		}else{
			
			PlayerPrefs.SetInt(PRODUCTID.ToString(), 2);
		}
	}

	private int purchaseCount;

	/// <summary>
	/// Stores the count, refreshes prices and returns the argument unchanged.
	/// </summary>
	int PurchaseCount(int pc)
	{
		purchaseCount = pc;

		GettingPriceFromGooglePlay();

		return pc;
	}

	/// <summary>
	/// First merges stored "PRICE_n" strings, with n being 1 to 7, into the price and SKU slots at
	/// index n-1. Then it looks up each ItemsData SKU among GoogleItems, so prices end up in
	/// ItemsData order whatever order the entries arrived in.
	/// </summary>
	void GettingPriceFromGooglePlay()
	{
		for(int k=0; k<GooglePrice.Length;k++)
		{
			if(PlayerPrefs.HasKey("PRICE_"+(k+1).ToString()))
			{
				string Price = PlayerPrefs.GetString("PRICE_"+(k+1).ToString());

				// An entry is used only when it splits into exactly two parts, price then SKU; for
				// example "p;s" sets GooglePrice[k] to "p" and GoogleItems[k] to "s", while any
				// other shape is ignored.
				string[] PrcItm = Price.Split(new char[]{';'});

				if(PrcItm.Length == 2)
				{

					GooglePrice[k] = PrcItm[0];

					GoogleItems[k] = PrcItm[1];

				}
			}
		}


		for(int j=0; j<ItemsData.Length; j++)
		{
			// When more than one GoogleItems entry matches, the last one wins. A SKU that matches
			// none keeps the previous PriceIndex value, which is null on the first run.
			for(int i=0; i<ItemsData.Length; i++)
			{
				if(ItemsData[j].Contains(GoogleItems[i]) || ItemsData[j].Equals(GoogleItems[i]))
				{
					PriceIndex[j] = GooglePrice[i];
				}
			}
		}

		// Copies the array so that later writes to PriceIndex do not change GooglePrice.
		GooglePrice = (string[])PriceIndex.Clone();
	}

	/// <summary>
	/// Converts the per-SKU state values into grants and then resets each present state to 0, so a
	/// purchase is applied once per recorded state. SKUs with no state key are left alone.
	/// </summary>
	void GetPurchasedProductIDPurchasedState()
	{

		if(PlayerPrefs.HasKey(ItemsData[0].ToString()))
		{
			// A state of 1 or 2 means purchased; the same marker keys as SetPurchaseID stop a
			// reward from being granted twice through either path.
			if(PlayerPrefs.GetInt(ItemsData[0].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[0].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("1K"))
				{
					PlayerPrefs.SetInt("1K",ItemsPrice[0]);
					
					PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("1K"));
					
					GoogleIAB.consumeProduct(ItemsData[0]);
				}
				
			}else
			{

			}
			// The reset runs whether or not a grant happened, so the next check sees the SKU as
			// not purchased.
			PlayerPrefs.SetInt(ItemsData[0].ToString(),0);
		}

		if(PlayerPrefs.HasKey(ItemsData[1].ToString()))
		{
			if(PlayerPrefs.GetInt(ItemsData[1].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[1].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("2K"))
				{
					PlayerPrefs.SetInt("2K",ItemsPrice[1]);
					
					PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("2K"));
					
					GoogleIAB.consumeProduct(ItemsData[1]);
				}
				
			}else
			{

			}
			PlayerPrefs.SetInt(ItemsData[1].ToString(),0);
		}
		
		if(PlayerPrefs.HasKey(ItemsData[2].ToString()))
		{
			if(PlayerPrefs.GetInt(ItemsData[2].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[2].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("3K"))
				{
					PlayerPrefs.SetInt("3K",ItemsPrice[2]);
					
					PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("3K"));
					
					GoogleIAB.consumeProduct(ItemsData[2]);
				}
				
			}else
			{

			}
			PlayerPrefs.SetInt(ItemsData[2].ToString(),0);
		}
		
		if(PlayerPrefs.HasKey(ItemsData[3].ToString()))
		{
			if(PlayerPrefs.GetInt(ItemsData[3].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[3].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("4K"))
				{
					PlayerPrefs.SetInt("4K",ItemsPrice[3]);
					
					PlayerPrefs.SetInt("UpdatedCoins",PlayerPrefs.GetInt("UpdatedCoins") + PlayerPrefs.GetInt("4K"));
					
					GoogleIAB.consumeProduct(ItemsData[3]);
				}
				
			}else
			{

			}
			PlayerPrefs.SetInt(ItemsData[3].ToString(),0);
		}
		
		if(PlayerPrefs.HasKey(ItemsData[4].ToString()))
		{
			if(PlayerPrefs.GetInt(ItemsData[4].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[4].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("20K"))
				{
					PlayerPrefs.SetInt("20K",ItemsPrice[4]);
					
					PlayerPrefs.SetInt("UpdatedGems",PlayerPrefs.GetInt("UpdatedGems") + PlayerPrefs.GetInt("20K"));
					
					GoogleIAB.consumeProduct(ItemsData[4]);
				}
				
			}else
			{

			}
			PlayerPrefs.SetInt(ItemsData[4].ToString(),0);
		}
		
		if(PlayerPrefs.HasKey(ItemsData[5].ToString()))
		{
			if(PlayerPrefs.GetInt(ItemsData[5].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[5].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("50K"))
				{
					PlayerPrefs.SetInt("50K",ItemsPrice[5]);
					
					PlayerPrefs.SetInt("UpdatedGems",PlayerPrefs.GetInt("UpdatedGems") + PlayerPrefs.GetInt("50K"));
					
					GoogleIAB.consumeProduct(ItemsData[5]);
				}
				
			}else
			{

			}
			PlayerPrefs.SetInt(ItemsData[5].ToString(),0);
		}
		
		if(PlayerPrefs.HasKey(ItemsData[6].ToString()))
		{
			// Remove-ads is the only SKU whose entitlement is also taken away: a state other than
			// 1 or 2 deletes the "RemoveADs" key and clears the flag.
			if(PlayerPrefs.GetInt(ItemsData[6].ToString()) == 1 ||
			   PlayerPrefs.GetInt(ItemsData[6].ToString()) == 2)
			{
				if(!PlayerPrefs.HasKey("RemoveADs"))
				{
					PlayerPrefs.SetInt("RemoveADs",ItemsPrice[6]);
					
					isRemoveAds = true;
				}
				
			}else
			{
				if(PlayerPrefs.HasKey("RemoveADs"))
				{
					PlayerPrefs.DeleteKey("RemoveADs");
					
					isRemoveAds = false;
				}
			}
			PlayerPrefs.SetInt(ItemsData[6].ToString(),0);
		}
	}
}
