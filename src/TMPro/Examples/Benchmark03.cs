/*
 * Creates NumberOfNPC yellow "@" labels at the world origin in Start. Each label uses a
 * TextMeshPro component when SpawnType is 0 and a legacy TextMesh component for any other value.
 */
using UnityEngine;
using TMPro;

namespace TMPro.Examples
{
    public class Benchmark03 : MonoBehaviour
    {
        public int SpawnType = 0;       // 0 = TextMeshPro, otherwise TextMesh.
        public int NumberOfNPC = 12;
        public Font TheFont;

        void Awake()
        {
    
        }


        // Use this for initialization
        void Start()
        {
            // With the default of 12, this creates 12 separate objects stacked at (0,0,0). A count
            // of zero or less creates none.
            for (int i = 0; i < NumberOfNPC; i++)
            {
                if (SpawnType == 0)
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);

                    TextMeshPro text = go.AddComponent<TextMeshPro>();
                    text.alignment = TextAlignmentOptions.Center;
                    text.fontSize = 96;
                    text.text = "@";
                    text.color = new Color32(255, 255, 0, 255);
                }
                else
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);

                    TextMesh text = go.AddComponent<TextMesh>();
                    // This branch needs TheFont set, because its material is put onto the new
                    // object's renderer before the font itself is assigned.
                    text.GetComponent<Renderer>().sharedMaterial = TheFont.material;
                    text.font = TheFont;
                    text.anchor = TextAnchor.MiddleCenter;
                    text.fontSize = 96;
                    text.color = new Color32(255, 255, 0, 255);
                    text.text = "@";
                }
            }

        }

    }
}
