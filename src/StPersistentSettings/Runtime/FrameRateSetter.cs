/*
 * Caps the application's target frame rate at 30 when this component starts.
 */
using UnityEngine;

namespace Core.Settings
{
    public class FrameRateSetter : MonoBehaviour
    {
        private void Start()
        {
            Application.targetFrameRate = 30;
        }
    }
}
