// Stand-in for the Google Play billing plug-in (GoogleIAB) and the Android side that answers it, a
// host that is not rebuilt. Nothing can be bought here: it answers unpaid. The player owns nothing,
// unless a test's own call has put a SKU into owned.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class GoogleIAB
{
	public static readonly List<string> owned = new List<string> ();

	/// <summary>The key is never checked.</summary>
	public static void init (string publicKey)
	{
		Console.WriteLine ("billing started with key " + publicKey);
	}

	/// <summary>Answers as the Android side does, by messages to the object "StoreManager".</summary>
	public static void queryInventory (string[] skus)
	{
		Console.WriteLine ("billing: inventory asked for " + skus.Length + " SKUs, " + owned.Count + " owned");
		GameObject store = GameObject.Find ("StoreManager");
		if (store == null)
			return;
		foreach (string sku in skus)
			store.SendMessage ("SetSkusProductIDPurchasedState", sku);
		foreach (string sku in owned.ToArray ())
			store.SendMessage ("SetPurchasedProductIDPurchasedState", sku);
		store.SendMessage ("GetPurchasedProductIDPurchasedState");
	}

	public static void consumeProduct (string sku)
	{
		Console.WriteLine ("billing: consumed " + sku);
		owned.Remove (sku);
	}
}
