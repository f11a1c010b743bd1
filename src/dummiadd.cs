using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;


public class dummiadd : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
