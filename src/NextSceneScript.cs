/*
 * Preloads the OihaginoMori scene in the background as soon as the component starts. Activation is
 * held back until loading reaches 0.9 progress, and then the scene switch is allowed to happen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class NextSceneScript : MonoBehaviour {
	private AsyncOperation ao_gl;

	void Start () {
		StartCoroutine (LoadNextLevel ());
	}

	IEnumerator LoadNextLevel() {
		ao_gl = Application.LoadLevelAsync("OihaginoMori");
		// With activation held, Unity stops the reported progress at 0.9, so the loop below waits
		// for that value rather than 1.
		ao_gl.allowSceneActivation = false;
		while (ao_gl.progress < 0.9f) {
			yield return new WaitForEndOfFrame ();
			yield return new WaitForSeconds (0.02f);
		}
		ao_gl.allowSceneActivation = true;
		yield return null;
	}
}
