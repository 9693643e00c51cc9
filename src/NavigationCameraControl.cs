/*
 * Each frame, places the camera at a fixed height and at the x the transform had when passed to
 * InitNav, tracking only its z plus an offset.
 */
using UnityEngine;

public class NavigationCameraControl : MonoBehaviour {

	private Transform busTrans;

	public float camHeight=0;

	public float camZth=0;

	private float camXth;

	public void InitNav(Transform bt)
	{
		busTrans = bt;
		camXth = busTrans.position.x;
	}

	// Update is called once per frame
	void Update () {
		if (busTrans) {
			gameObject.transform.position = new Vector3 (camXth, camHeight, busTrans.position.z + camZth);
		} 
	}
}
