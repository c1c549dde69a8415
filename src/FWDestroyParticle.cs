/*
 * Checks every half second whether the particle system and its children have finished, then
 * deactivates or destroys the GameObject depending on OnlyDeactivate.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class FWDestroyParticle : MonoBehaviour
{
	public bool OnlyDeactivate;

	private void Start()
	{
		StartCoroutine("CheckIfAlive");
	}

	private IEnumerator CheckIfAlive()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.5f);
			if (!GetComponent<ParticleSystem>().IsAlive(true))
			{
				if (OnlyDeactivate)
				{
					gameObject.SetActive(false);
				}
				else
				{
					Destroy(gameObject);
				}
				break;
			}
		}
	}
}
