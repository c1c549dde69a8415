/*
 * Destroys its GameObject viewSecond seconds after Start, using a coroutine that is started by its
 * string name.
 */
using System.Collections;
using UnityEngine;

public class FWDestroyObjectAfterTime : MonoBehaviour
{
	public float viewSecond = 3f;

	private void Start()
	{
		StartCoroutine("DestroyObjectInCoroutine");
	}

	private IEnumerator DestroyObjectInCoroutine()
	{
		yield return new WaitForSeconds(viewSecond);
		Destroy(gameObject);
	}
}
