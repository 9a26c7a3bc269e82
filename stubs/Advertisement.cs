// A stand-in for the Unity Ads service, which these machines cannot reach. It shows nothing: it only
// counts the requests, so that a run and a test can see that an advert was asked for.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static int requests;

        public static void Show()
        {
            requests++;
        }
    }
}
