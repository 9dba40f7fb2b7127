/*
 * Shows a rating popup once, after a counter saved in PlayerPrefs reaches a threshold across calls
 * to Rate. CheckRate keeps the counter, and the rate button opens the store page and awards coins.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateController : MonoBehaviour
{
    /// <summary>
    /// Awake sets this to the most recently woken instance.
    /// </summary>
    public static RateController instance;
    //Object
    public GameObject _PopupRate;
    private string _rateKey = "RateSnowTempleRun.txt";

    private string _AppID = "YOUR_APP_ID";
    private int _showAfterCalls = 10;

    private void Awake()
    {
        instance = this;
       
    }

    public void ShowPopup()
    {
        _PopupRate.SetActive(true);
    }
    public void HidePopup()
    {
        _PopupRate.SetActive(false);
    }

    public void Rate()
    {
        HidePopup();
        // The popup is hidden first, so it stays shown only when the check returns true.
        if (CheckRate() == true)
        {
            ShowPopup();
        }
       
    }
    public void btnRateClick()
    {
        HidePopup();

        Application.OpenURL("market://details?id=com.dradetro.snowtemplerun");
        // Coins are added right after OpenURL, whatever the store does.
        GameProfile.SharedInstance.Player.AddCoins(2000);
        
    }
    /// <summary>
    /// Example: the first call stores 1, the next nine raise it to 10, and the eleventh call finds
    /// 10 and returns true.
    /// </summary>
    public bool CheckRate()
    {
        // _rateKey is only a PlayerPrefs key, not a file path.
        string savedCount = GetStringFromPrefab(_rateKey);
        if (savedCount != string.Empty)
        {
            // int.Parse throws if the stored text is not a number.
            if (int.Parse(savedCount.Trim()) == _showAfterCalls)
            {
                // Storing 60 puts the count above _showAfterCalls, so no branch matches again and the popup
                // never returns.
                SaveStringToPrefab(_rateKey, (_showAfterCalls + 50) + string.Empty);
                return true;
            }
            else if (int.Parse(savedCount.Trim()) < _showAfterCalls)
            {
                SaveStringToPrefab(_rateKey, (int.Parse(savedCount.Trim()) + 1) + string.Empty);
            }
        }
        else
        {
            SaveStringToPrefab(_rateKey, 1 + string.Empty);
        }
        return false;
    }


    public void SaveStringToPrefab(string key, string content)
    {
        PlayerPrefs.SetString(key, content);
        PlayerPrefs.Save();
    }
    public string GetStringFromPrefab(string key)
    {
        string readText = string.Empty;
        // A missing key gives an empty string, which CheckRate treats as the first call.
        if (PlayerPrefs.HasKey(key))
        {
            readText = PlayerPrefs.GetString(key);
        }
        return readText;
    }
}
