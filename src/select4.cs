using UnityEngine;

/// <summary>
/// Loads the BusCar scene when this object is tapped. OnMouseDown only fires if the object has a
/// Collider.
/// </summary>
public class Select4 : MonoBehaviour
{
	void Start()
	{
		AdmobVNTIS_Interstitial m_admob = AdmobVNTIS_Interstitial._get();
		
		// Subscribes only when an interstitial instance exists.
		if(m_admob != null)
		{
			// this notify when the interstitial ad is opened
			m_admob.OnAdOpened						+=  new AdmobVNTIS_Interstitial.listener(callThisMethodWhenAdOpened);
		}
	} //-- END OF Start() --//
	
	void OnMouseDown()
	{
        Application.LoadLevel("BusCar");
		Debug.Log("Geldi");
      AdmobVNTIS_Interstitial._showInterstitialImmediately();
	}


	void callThisMethodWhenAdOpened()
	{
		Debug.Log("ReklamBaco");
	}
	
} //-- END OF CLASS 'Select4' --// 
