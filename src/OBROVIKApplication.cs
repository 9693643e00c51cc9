/*
 * Routes level loads through one place, passing the name straight to Application.LoadLevel.
 */
using UnityEngine;

public static class OBROVIKApplication
{
	public static void LoadLevel(string LevelName)
	{
		Application.LoadLevel(LevelName);
	}
}
