/*
 * Scene script whose back button handler loads the main menu scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class AdsTestSceneHandler : MonoBehaviour
{
	void Start ()
	{

	}
	
	public void BackButtonPressed()
	{
		OBROVIKApplication.LoadLevel("MainMenu");
	}	

	void Update ()
	{
		
	}
}
