/*
 * Scrolls the object downward at scrollSpeed units per second and wraps back to its start position
 * every 1280 units.
 */
using UnityEngine;

public class FWScrollBackground : MonoBehaviour
{
    Vector3 startPosition;

	public float scrollSpeed = 10f;
    private float tileSizeY = 1280f;

    void Start()
    {
        startPosition = transform.localPosition;
    }

    void Update()
    {
        float newPosition = Mathf.Repeat(Time.time * scrollSpeed, tileSizeY);
        transform.localPosition = startPosition + Vector3.down * newPosition;
    }
}
