/*
 * On every physics step where all four wheels are grounded, checks whether they touch
 * "plane"-tagged colliders and whether cc.middle is set. It recolours the glow through glowShader,
 * swaps the "arrow1"/"arrow2" images on levels 1 and 2, and sets br.gamecomplete when the stored
 * "reverse" value is also 3. Start must run first to cache plane and br.
 */
using UnityEngine;
using UnityEngine.UI;

public class carFailed : MonoBehaviour
{
    private board br;
    public WheelCollider FL, FR, RL, RR;
    public carCollide cc;
    private RawImage arrow;
    private GameObject plane;
    private bool arrowcheck;
    void Start()
    {
        plane = GameObject.FindWithTag("plane");
        br = Camera.main.GetComponent<board>();
    }
    private void FixedUpdate()
    {
        WheelHit hitFL, hitFR, hitRL, hitRR;
        // The && short-circuits, so if any wheel is in the air, the whole step is skipped.
        if (FL.GetGroundHit(out hitFL) && FR.GetGroundHit(out hitFR) && RL.GetGroundHit(out hitRL) && RR.GetGroundHit(out hitRR))
        {
            if (hitFL.collider.tag == "plane" && hitFR.collider.tag == "plane" && hitRL.collider.tag == "plane" && hitRR.collider.tag == "plane" && cc.middle == true)
            {
                // The collider under the front-left wheel turns green. In the else branch, the
                // cached plane turns yellow instead. glowAnim is cleared in both cases, so the
                // pulse stops once all wheels are grounded.
                hitFL.collider.gameObject.GetComponent<glowShader>().changeColor();
                hitFL.collider.gameObject.GetComponent<glowShader>().glowAnim = false;
                if (PlayerPrefs.GetInt("level") == 1||PlayerPrefs.GetInt("level")==2)
                {
                    RawImage arraw = GameObject.Find("arrow1").GetComponent<RawImage>();

                    //If handbrake is used, switch to the second arrow.
                    if (FindObjectOfType<RCCCarControllerV2>().handbrakeUI.input > 0)
                    {
                        //Disabling arrow.
                        if (arraw)
                        {
                            if (arraw.enabled)
                            {
                                arraw.enabled = false;
                            }
                        }
                        if (GameObject.Find("arrow2").GetComponent<RawImage>().enabled == false)
                        {
                            GameObject.Find("arrow2").GetComponent<RawImage>().enabled = true;
                        }
                    }
                }
            }
            else
            {
                plane.GetComponent<glowShader>().changeColor2();
                plane.GetComponent<glowShader>().glowAnim = false;
            }
            // This repeats the all-wheels and middle test and adds the PlayerPrefs "reverse" value
            // equal to 3. Only then is gamecomplete set and arrow2 hidden.
            if (hitFL.collider.tag == "plane" && hitFR.collider.tag == "plane" && hitRL.collider.tag == "plane" && hitRR.collider.tag == "plane" && cc.middle == true && PlayerPrefs.GetInt("reverse") == 3 )
            {
                if (!br.gamecomplete)
                {
                    br.gamecomplete = true;
                }
                if (PlayerPrefs.GetInt("level") == 1 || PlayerPrefs.GetInt("level") == 2)
                {
                    if (GameObject.Find("arrow2").GetComponent<RawImage>().enabled == true)
                    {
                        GameObject.Find("arrow2").GetComponent<RawImage>().enabled = false;
                    }
                }
            }


            if (hitFL.collider.tag == "plane" && hitFR.collider.tag == "plane" && hitRL.collider.tag == "plane" && hitRR.collider.tag == "plane")
            {
                if (PlayerPrefs.GetInt("level") == 1 || PlayerPrefs.GetInt("level") == 2)
                {
                    // arrowcheck is set after the first grounded step on the plane and never
                    // cleared, so this block enables arrow1 at most once.
                    if (!arrowcheck)
                    {
                        if (GameObject.Find("arrow1").GetComponent<RawImage>().enabled == false)
                        {
                            GameObject.Find("arrow1").GetComponent<RawImage>().enabled = true;
                        }
                        arrowcheck = true;
                    }
                }
            }
        }
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Obstacle")
        {
            br.crashed--;
            if (br.crashed <= 0)
            {
                // This makes this object's own Rigidbody kinematic, whereas carCollide freezes its
                // parent's.
                this.GetComponent<Rigidbody>().isKinematic = true;
            }
        }
    }
    
}
