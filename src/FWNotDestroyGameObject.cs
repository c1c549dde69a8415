/*
 * Keeps the attached GameObject alive across scene loads.
 */
using UnityEngine;

public class FWNotDestroyGameObject : MonoBehaviour {
    void Awake() {
		DontDestroyOnLoad(transform.gameObject);
	}
}
