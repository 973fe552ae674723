using UnityEngine;

public class Changetexture : MonoBehaviour
{
   
    int i;
    public Texture[] leveltext;
    // Start is called before the first frame update

    void Start()
    {
        i = PlayerPrefs.GetInt("level");
        if (i > 0 && i < 100)
        {
             level1();
        }  
    }
   

    void level1() {
        GetComponent<Renderer>().material.mainTexture = leveltext[i-1];
    }
    

}
