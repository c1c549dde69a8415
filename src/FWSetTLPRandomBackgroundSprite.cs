/*
 * Same random choice as the NLP version, for a tk2d tiled sprite named TLP_1 to
 * TLP_<backgroundSpriteCount>.
 */
using UnityEngine;

public class FWSetTLPRandomBackgroundSprite : MonoBehaviour
{
    public int backgroundSpriteCount = 1;

    // Use this for initialization
    void Start()
    {
        GetComponent<tk2dTiledSprite>().SetSprite("TLP_" + Random.Range(1, backgroundSpriteCount + 1));
    }
}
