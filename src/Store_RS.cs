/*
 * Runs the store screen through the GoogleIAB plugin: Start subscribes to its purchase and
 * inventory events and queries the three SKUs, and a tap on an active buy button starts that
 * purchase. Ownership is kept in PlayerPrefs as a no-ads flag, per-bike flags and an unlocked
 * level count, and checkLocks hides each buy button those prefs show as owned.
 */
using UnityEngine;
using System.Collections.Generic;

public class Store_RS : MonoBehaviour 
{
	/// <summary>
	/// MovementControl checks activeInHierarchy, so a button hidden as owned ignores taps.
	/// </summary>
	public GUITexture Btn_Buy_NoAds, Btn_Buy_UnLckAllTrucks, Btn_Buy_UnLckAllTrucksnLevels;
	
	// Use this for initialization
	void Start ()
	{
		checkLocks();
		string publicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
        GoogleIAB.init(publicKey);
		// Purchase and inventory results reach this object only through these four handlers.
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		
		// The same SKU list is repeated in purchaseFailedEvent; a new product needs both lists and
		// the productId checks in the handlers.
		string[] skus = new string[]{
			"com.integer.bikeracing2015.noads",
            "com.integer.bikeracing2015.unlockallbikes",
			"com.integer.bikeracing2015.unlockallbikesandlevels"
			};
        GoogleIAB.queryInventory( skus );
		
		// The inventory result is handled in queryInventorySucceededEvent, which writes prefs and
		// calls checkLocks again.
		checkLocks();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{
			if(!WebViewTest.ismoreGamesShowing){
				MovementControl(Input.mousePosition);
			}
		}
	}
	
	void MovementControl (Vector2 position) 
	{
		// Each button is tested on its own, so one tap on overlapping active buttons would start
		// each of their purchases.
		if (Btn_Buy_NoAds.GetScreenRect().Contains(position) && Btn_Buy_NoAds.gameObject.activeInHierarchy) 
		{
			GoogleIAB.purchaseProduct( "com.integer.bikeracing2015.noads", "payload that gets stored and returned" );
			print("Btn_Buy_NoAdds Is Released");
		}
		
		if (Btn_Buy_UnLckAllTrucks.GetScreenRect().Contains(position) && Btn_Buy_UnLckAllTrucks.gameObject.activeInHierarchy) 
		{
			print("Btn_Buy_UnLckAllTrucks Is Released");
			GoogleIAB.purchaseProduct( "com.integer.bikeracing2015.unlockallbikes", "payload that gets stored and returned" );
		}
		
		if (Btn_Buy_UnLckAllTrucksnLevels.GetScreenRect().Contains(position) && Btn_Buy_UnLckAllTrucksnLevels.gameObject.activeInHierarchy) 
		{
			print("Btn_Buy_UnLckAllTrucks Is Released");
			GoogleIAB.purchaseProduct( "com.integer.bikeracing2015.unlockallbikesandlevels", "payload that gets stored and returned" );
		}
	}
	
	/// <summary>
	/// Saves the no-ads flag and hides its button; the two unlock products only hide their buttons
	/// here, as their bike and level prefs are written only in queryInventorySucceededEvent.
	/// </summary>
	private void purchaseSucceededEvent( GooglePurchase purchase )
    {
		if(purchase.productId == "com.integer.bikeracing2015.noads"){
			PlayerPrefs.SetString(gameEnum.NoAds, "true");
			Btn_Buy_NoAds.gameObject.SetActive(false);
		}
		if(purchase.productId == "com.integer.bikeracing2015.unlockallbikes"){
			Btn_Buy_UnLckAllTrucks.gameObject.SetActive(false);
		}
		if(purchase.productId == "com.integer.bikeracing2015.unlockallbikesandlevels"){
			Btn_Buy_UnLckAllTrucksnLevels.gameObject.SetActive(false);
		}
		// checkLocks only ever hides buttons, so a button hidden above stays hidden.
		checkLocks();
    }



    /// <summary>
    /// A failed purchase triggers a fresh inventory query, whose success handler saves prefs for
    /// any product the store lists as owned.
    /// </summary>
    private void purchaseFailedEvent( string error, int errorcode )
    {
		string[] skus = new string[]{
			"com.integer.bikeracing2015.noads",
            "com.integer.bikeracing2015.unlockallbikes",
			"com.integer.bikeracing2015.unlockallbikesandlevels"
			};
        GoogleIAB.queryInventory( skus );
    }


    /// <summary>
    /// Failures are ignored; buttons stay as checkLocks last set them from saved prefs.
    /// </summary>
    private void queryInventoryFailedEvent( string error)
    {
    }


    /// <summary>
    /// Restores ownership from the store's purchase list, writing prefs and hiding buttons per
    /// product; an empty list changes nothing, and no pref is ever cleared here.
    /// </summary>
    private void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
    {
        Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
        Prime31.Utils.logObject( purchases );
        Prime31.Utils.logObject( skus );
		
		foreach (GooglePurchase purchase in purchases){
			if(purchase.productId == "com.integer.bikeracing2015.noads"){
				PlayerPrefs.SetString(gameEnum.NoAds, "true");
				Btn_Buy_NoAds.gameObject.SetActive(false);
			}
			if(purchase.productId == "com.integer.bikeracing2015.unlockallbikes"){
				// Indexes 0 to 9 are written, so MyEnum.UnLckdBikes must hold at least ten keys.
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[0], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[1], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[2], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[3], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[4], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[5], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[6], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[7], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[8], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[9], "true");
				Btn_Buy_UnLckAllTrucks.gameObject.SetActive(false);
			}
			if(purchase.productId == "com.integer.bikeracing2015.unlockallbikesandlevels"){
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[0], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[1], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[2], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[3], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[4], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[5], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[6], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[7], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[8], "true");
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[9], "true");
				
				// checkLocks treats a level count of exactly 10 as all levels unlocked.
				PlayerPrefs.SetInt(MyEnum.UnLckdLevels, 10);
				Btn_Buy_UnLckAllTrucksnLevels.gameObject.SetActive(false);
			}
		}
		checkLocks();
    }
	
	
	/// <summary>
	/// A missing key never equals "true" or 10, so on a fresh install the buttons keep their scene
	/// state.
	/// </summary>
	void checkLocks () 
	{
		if(PlayerPrefs.GetString(gameEnum.NoAds) == "true"){
			Btn_Buy_NoAds.gameObject.SetActive(false);
		}
		if(	PlayerPrefs.GetString(MyEnum.UnLckdBikes[0]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[1]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[2]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[3]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[4]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[5]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[7]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[8]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[9]) == "true"){
			Btn_Buy_UnLckAllTrucks.gameObject.SetActive(false);
		}
		// The test is equality, so a saved level count of 11 would leave this button showing.
		if(	PlayerPrefs.GetString(MyEnum.UnLckdBikes[0]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[1]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[2]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[3]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[4]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[5]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[7]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[8]) == "true" &&
			PlayerPrefs.GetString(MyEnum.UnLckdBikes[9]) == "true" &&
			PlayerPrefs.GetInt(MyEnum.UnLckdLevels) == 10){
			Btn_Buy_UnLckAllTrucksnLevels.gameObject.SetActive(false);
		}
	}
	
}
