using System.Collections;
using UnityEngine;

public class appreklam : MonoBehaviour
{
	void Start()
	{
		AdmobVNTIS_Interstitial m_admob = AdmobVNTIS_Interstitial._get();
		
		if(m_admob != null)
		{
			// this notify when the interstitial ad is opened
			m_admob.OnAdOpened						+=  new AdmobVNTIS_Interstitial.listener(callThisMethodWhenAdOpened);
		} //-- END OF if(m_admob != null) --//
		
		// Started by name, so renaming the coroutine breaks this call without a compile error.
		StartCoroutine("waitThreeSecond");
	} //-- END OF Start() --//
	
	/// <summary>
	/// Runs once per Start. It stops early if this object is destroyed or deactivated before 40
	/// seconds.
	/// </summary>
	IEnumerator waitThreeSecond()
	{
		// wait for 40 seconds
		yield return new WaitForSeconds(40);
		
		// when 40 seconds have passed, let's show the interstitial
		AdmobVNTIS_Interstitial._showInterstitialImmediately();
		
         print("testt");
	} //-- END OF waitThreeSecond() --//
	
	void callThisMethodWhenAdOpened()
	{
		Debug.Log("ReklamBaco");
	}
	
} //-- END OF CLASS 'appreklam' --// 
