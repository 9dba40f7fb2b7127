// Stands in for NGUI's label.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}
