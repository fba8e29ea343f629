// A plain stand-in for the AdmobVNTIS ad plugin: it shows no ad, and logs what it would show.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public static void _showBanner()
	{
		Debug.Log("AdmobVNTIS: banner shown");
	}
}

/// <summary>
/// The interstitial ad object of a scene: it is the instance from Awake until OnDestroy.
/// </summary>
public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public delegate void listener();
	public event listener OnAdOpened;
	
	static AdmobVNTIS_Interstitial instance;
	
	void Awake()
	{
		instance = this;
	}
	
	void OnDestroy()
	{
		instance = null;
	}
	
	public static AdmobVNTIS_Interstitial _get()
	{
		return instance;
	}
	
	public static void _showInterstitialImmediately()
	{
		Debug.Log("AdmobVNTIS: interstitial shown");
		
		// the ad opens at once
		if(instance != null && instance.OnAdOpened != null)
		{
			instance.OnAdOpened();
		}
	}
} //-- END OF CLASS 'AdmobVNTIS_Interstitial' --//
