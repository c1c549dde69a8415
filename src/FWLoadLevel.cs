/*
 * Loads the scene named by levelName when OnClick runs; a null or empty name does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Load level.
/// </summary>
public class FWLoadLevel : MonoBehaviour {
	public string levelName;
	
	private void OnClick () {
		if (!string.IsNullOrEmpty(levelName)) {
			SceneManager.LoadScene(levelName);
		}
	}
}
