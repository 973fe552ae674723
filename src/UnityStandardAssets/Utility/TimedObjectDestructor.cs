/*
 * Destroys its own GameObject m_TimeOut seconds after Awake, one second by default. If
 * m_DetachChildren is set, it first detaches the children so they outlive it.
 */
using UnityEngine;

namespace UnityStandardAssets.Utility
{
    public class TimedObjectDestructor : MonoBehaviour
    {
        [SerializeField] private bool m_DetachChildren;
        [SerializeField] private float m_TimeOut = 1.0f;


        private void Awake()
        {
            Invoke("DestroyNow", m_TimeOut);
        }


        private void DestroyNow()
        {
            if (m_DetachChildren)
            {
                // Detached children move to the scene root, so destroying this object leaves them
                // in place.
                transform.DetachChildren();
            }
            DestroyObject(gameObject);
        }
    }
}
