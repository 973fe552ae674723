/*
 * Sets this object's material texture once at startup from the saved "level" preference.
 */
using UnityEngine;

public class Changetexture : MonoBehaviour
{
   
    int level;
    public Texture[] leveltext;
    // Start is called before the first frame update

    void Start()
    {
        level = PlayerPrefs.GetInt("level");
        if (level > 0 && level < 100)
        {
             setLevelTexture();
        }  
    }
   

    void setLevelTexture() {
        // Level n uses element n-1, so level 1 picks leveltext[0].
        GetComponent<Renderer>().material.mainTexture = leveltext[level-1];
    }
    

}
