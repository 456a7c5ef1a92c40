// Stand-in for the Android in-app billing plugin (GoogleIAB, GoogleIABManager, GooglePurchase,
// GoogleSkuInfo, Prime31.Utils). There is no store here, so it answers unpaid: the inventory
// holds no purchase and every purchase fails. Only a test's own call can give it an owned product.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
	public string productId;
	public override string ToString() { return "GooglePurchase " + productId; }
}

public class GoogleSkuInfo
{
	public string productId;
	public override string ToString() { return "GoogleSkuInfo " + productId; }
}

public static class GoogleIABManager
{
#pragma warning disable 67, 414 // nothing is ever bought or refused here
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
#pragma warning restore 67, 414
	public static event Action<string, int> purchaseFailedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;

	internal static void QuerySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
	{
		if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases, skus);
	}

	internal static void PurchaseFailed(string error, int code)
	{
		if (purchaseFailedEvent != null) purchaseFailedEvent(error, code);
	}

	/// <summary>Forgets every listener and owned product; the engine calls it when the world is reset.</summary>
	internal static void Reset()
	{
		purchaseSucceededEvent = null; queryInventoryFailedEvent = null;
		purchaseFailedEvent = null; queryInventorySucceededEvent = null;
		GoogleIAB.owned.Clear();
	}
}

public static class GoogleIAB
{
	/// <summary>Products the account owns; empty but for a test's own call.</summary>
	internal static readonly List<string> owned = new List<string>();

	public static void init(string publicKey) { Debug.Log("GoogleIAB init"); }

	public static void queryInventory(string[] skus)
	{
		List<GooglePurchase> purchases = new List<GooglePurchase>();
		List<GoogleSkuInfo> infos = new List<GoogleSkuInfo>();
		foreach (string sku in skus)
		{
			infos.Add(new GoogleSkuInfo { productId = sku });
			if (owned.Contains(sku)) purchases.Add(new GooglePurchase { productId = sku });
		}
		GoogleIABManager.QuerySucceeded(purchases, infos);
	}

	public static void purchaseProduct(string sku, string developerPayload)
	{
		Debug.Log("GoogleIAB purchase asked: " + sku);
		GoogleIABManager.PurchaseFailed("no store here: " + sku + " is not paid", 1);
	}
}

namespace Prime31
{
	public static class Utils
	{
		/// <summary>Logs each item of a list, one a line.</summary>
		public static void logObject(System.Collections.IEnumerable list)
		{
			foreach (object item in list) Debug.Log(item);
		}
	}
}
