/*
 * Picks a UILabel's text from the "installGame" PlayerPrefs flag each time the object is enabled,
 * and exposes a static instance so other code can overwrite the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetTextForUILabel : MonoBehaviour
{
    public static SetTextForUILabel instance;
    [SerializeField] UILabel lb;
    void Start()
    {
        instance = this;
    }
    private void OnEnable()
    {
        // A missing key reads as 0, so the install prompt shows until the flag is set to 1.
        if (PlayerPrefs.GetInt("installGame") == 1)
        {
            lb.text = "More Games";
        }
        else
        {
            lb.text = "\nInstall this app to\nget 10.000 coin";
        }
    }

    public void SetText(string str)
    {
        lb.text = str;
    }

   
}
