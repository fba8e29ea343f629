using UnityEngine;

/// <summary>
/// Loads the ClassicCar scene when this object is tapped. OnMouseDown only fires if the object has
/// a Collider.
/// </summary>
public class Select7 : MonoBehaviour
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
        Application.LoadLevel("ClassicCar");
		Debug.Log("Geldi");
       AdmobVNTIS_Interstitial._showInterstitialImmediately();
	}


	void callThisMethodWhenAdOpened()
	{
		Debug.Log("ReklamBaco");
	}
	
} //-- END OF CLASS 'Select7' --// 
