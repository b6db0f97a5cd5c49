// Stand-in for the ad screen that menuScript adds on every other menu load; ads are not rebuilt.
using UnityEngine;

public class Menu2 : MonoBehaviour
{
}
