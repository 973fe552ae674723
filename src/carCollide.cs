/*
 * Sets middle while the car's trigger is inside a "box"-tagged volume. Each hit against an
 * "Obstacle" decrements br.crashed, and the parent's rigidbody is frozen once that count reaches
 * zero or below.
 */
using UnityEngine;
using UnityEngine.UI;

public class carCollide : MonoBehaviour
{
    public board br;
    public bool middle;
    // Start is called before the first frame update
    void Start()
    {

    }
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "box")
        {
            
            // carFailed reads middle as part of its all-wheels-on-plane checks.
            middle = true;
        }
    }
    private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "box")
        {
            middle = false;
        }
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Obstacle")
        {
            br.crashed--;
            if (br.crashed <= 0)
            {
                // This needs a parent with a Rigidbody, and making it kinematic takes that parent
                // out of physics simulation.
                transform.parent.gameObject.GetComponent<Rigidbody>().isKinematic=true;
            }
        }
    }
}
