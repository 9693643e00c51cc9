/*
 * Trigger volume that, when an object tagged Player enters, shows the game-failed object and asks
 * AdInitializer for an ad; it also offers a resume-ad call.
 */
using UnityEngine;

public class CarFallenDown : MonoBehaviour {
	public GameObject GameFailed;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag ("Player"))
		{
			Debug.Log("GameOver");
			GameFailed.SetActive (true);
			AdInitializer.ShowGameFaillScreenAdd ();
		}
	}

	public void ShowUnityAdForResumeGP()
	{
		AdInitializer.ShowUnityAdIncentivizedResumeGamePlay ();
	}
}
