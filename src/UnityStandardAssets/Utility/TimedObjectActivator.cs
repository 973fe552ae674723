/*
 * Runs a list of timed actions set in the inspector, all started once in Awake. Each Entry gives a
 * target, an Action and a delay in seconds. Activate, Deactivate and ReloadLevel each start a
 * coroutine that waits the delay and then acts. Destroy uses Unity's delayed Destroy instead.
 * Entries run independently of each other, so actions on the same target happen in order of their
 * delays.
 */
using System.Collections;
using UnityEngine;

namespace UnityStandardAssets.Utility
{
    public class TimedObjectActivator : MonoBehaviour
    {
        public enum Action
        {
            Activate,
            Deactivate,
            Destroy,
            ReloadLevel,
            Call,
        }
        [System.Serializable]
        public class Entry
        {
            public GameObject target;
            public Action action;
            public float delay;
        }
        [System.Serializable]
        public class Entries
        {
            public Entry[] entries;
        }
        public Entries entries = new Entries();


        private void Awake()
        {
            foreach (Entry entry in entries.entries)
            {
                switch (entry.action)
                {
                    case Action.Activate:
                        StartCoroutine(Activate(entry));
                        break;

                    case Action.Deactivate:
                        StartCoroutine(Deactivate(entry));
                        break;

                    case Action.Destroy:
                        // Destroy's second argument delays destruction by entry.delay seconds, so
                        // this case needs no coroutine.
                        Destroy(entry.target, entry.delay);
                        break;

                    case Action.ReloadLevel:
                        StartCoroutine(ReloadLevel(entry));
                        break;
                }
            }
        }


        private IEnumerator Activate(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            entry.target.SetActive(true);
        }


        private IEnumerator Deactivate(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            entry.target.SetActive(false);
        }


        private IEnumerator ReloadLevel(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            // Reloads the current scene. Loading it again also runs this component's Awake again,
            // which schedules every entry anew.
            Application.LoadLevel(Application.loadedLevel);
        }
    }
}
