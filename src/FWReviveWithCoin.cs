/*
 * Coin-paid revive button whose price grows with each use: the n-th revive costs n times
 * neededCoinCount, so 10, 20, 30 with the default. OnEnable shows the price and picks one of two x
 * positions depending on whether CoinCount covers it; OnClick revives and deducts that price.
 */
using UnityEngine;

public class FWReviveWithCoin : MonoBehaviour
{
    FWManageLevelPlay mlp;
    FWManageGui mgi;
    UILabel ncl;
    /// <summary>
    /// Counts revives bought through this instance; it is not saved.
    /// </summary>
    int spendCount = 0;
    public int neededCoinCount = 10;

    void Awake()
    {
        mlp = GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>();
        mgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
        ncl = transform.Find("NeededCoinLabel").GetComponent<UILabel>();
    }

    void OnEnable()
    {
        ncl.text = "" + ((spendCount + 1) * neededCoinCount);
        if (PlayerPrefs.GetInt("CoinCount") < (spendCount + 1) * neededCoinCount)
            transform.localPosition = new Vector3(-600, -360, 0);
        else
            transform.localPosition = new Vector3(-165, -360, 0);
    }

    void Start ()
    {
    }

    void OnClick()
    {
        mlp.ReviveLevel();
        mgi.CalculateCoinCount((spendCount+1)*neededCoinCount*-1);
        spendCount++;
    }
}
