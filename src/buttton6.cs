using UnityEngine;

/// <summary>
/// Empty Start and Update, so attaching this adds no behaviour.
/// </summary>
public class buttton6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
