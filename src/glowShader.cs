/*
 * Pulses a renderer's glow strength each frame while glowAnim is true, and lets callers set the
 * glow green at full strength or yellow.
 */
using UnityEngine;

public class glowShader : MonoBehaviour
{
    [HideInInspector]
    public bool glowAnim = true;
    // Update is called once per frame
    void Update()
    {
        // PingPong bounces between 0 and 0.8; for example, Time.time 1.0 gives 0.6.
        if(glowAnim)GetComponent<Renderer>().material.SetFloat("_MKGlowTexStrength", Mathf.PingPong(Time.time, 0.8f));
    }
    public void changeColor()
    {
        GetComponent<Renderer>().material.SetColor("_MKGlowTexColor", Color.green);
        GetComponent<Renderer>().material.SetFloat("_MKGlowTexStrength", 1.0f);
    }
    public void changeColor2()
    {
        GetComponent<Renderer>().material.SetColor("_MKGlowTexColor", Color.yellow);
    }
}
