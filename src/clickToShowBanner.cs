/*
 * Logs a message and shows the banner ad when this object starts.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour
{
	void Start()
	{
		Debug.Log("BannerGeldi");
		AdmobVNTIS._showBanner();
	} //-- END OF Start() --//
}
