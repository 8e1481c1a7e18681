/*
 * Keeps the device screen from sleeping once this component starts.
 */
using UnityEngine;

namespace Core.Settings
{
    public class SleepPreventer : MonoBehaviour
    {
        void Start()
        {
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
    }
}
