using UnityEngine;

public class board : MonoBehaviour
{
    // Crashes left; carFailed and carCollide take one for each hit on an obstacle.
    public int crashed = 3;
    public bool gamecomplete;
    private bool starsaved;

    void Update()
    {
        // Once the level is complete, the crashes left are its stars, kept only if more than before.
        if (gamecomplete && !starsaved)
        {
            string lvlname = "lvl" + PlayerPrefs.GetInt("level") + "star";
            if (crashed > PlayerPrefs.GetInt(lvlname))
            {
                PlayerPrefs.SetInt(lvlname, crashed);
            }
            starsaved = true;
        }
    }
}
