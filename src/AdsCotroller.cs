using UnityEngine;
using UnityEngine.Advertisements;

public class AdsCotroller : MonoBehaviour
{
    // Called on every instrument choice: asks the ad service for one advert.
    public static void ShowAds()
    {
        Advertisement.Show();
    }
}
