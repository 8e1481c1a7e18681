/*
 * Switches between fullscreen and windowed mode, sets a resolution taken from the list Unity
 * reports, and then logs the screen state. Fullscreen takes the last listed resolution. Windowed
 * takes the last one strictly smaller than the safe area in both dimensions, or the first listed
 * one if none qualifies. Both treat later entries in the list as bigger.
 */
using System.Linq;
using UnityEngine;

namespace Core.Settings
{
    public class ResolutionSetter : MonoBehaviour
    {
        /// <summary>
        /// Builds a single multi-line report of window size, current resolution, mode, safe area,
        /// supported resolutions and cutouts, then logs it.
        /// </summary>
        static void Print()
        {
            var message = "";
            message += $"\tWindow size: {Screen.width} : {Screen.height}\n";
            message += $"\tCurrent resolution: {Screen.currentResolution}\n";
            message += $"\tCurrent fullscreen mode: {Screen.fullScreenMode}\n";
            message += $"\tSafe area: {Screen.safeArea}\n";
            var resOpts = "";
            foreach (var res in Screen.resolutions)
            {
                resOpts += $"\t\t- {res}\n";
            }

            message += $"\tResolutions:\n{resOpts}\n";
            var cutouts = "";
            foreach (var cutout in Screen.cutouts)
            {
                cutouts += $"{cutout}\n";
            }

            message += $"\tCutouts ({Screen.cutouts.Length}): {cutouts}\n";
            print(message);
        }

        /// <summary>
        /// Safe-area floats are truncated to whole pixels before comparing.
        /// </summary>
        static Resolution BiggestPossibleResolutionForSafeArea => GetBiggestPossibleResolutionForWidthAndHeight(
            (int)Screen.safeArea.width,
            (int)Screen.safeArea.height
        );

        static Resolution BiggestPossibleResolution =>
            GetBiggestPossibleResolutionForWidthAndHeight(Screen.currentResolution.width, Screen.currentResolution.height);

        /// <summary>
        /// Both dimensions must be strictly smaller, so a 1920x1080 limit excludes 1920x1080 itself
        /// but accepts 1600x900.
        /// </summary>
        static Resolution GetBiggestPossibleResolutionForWidthAndHeight(int width, int height)
        {
            var biggestPossible = Screen.resolutions
                .Where(x => x.width < width && x.height < height)
                .LastOrDefault();
            // LastOrDefault returns a zero-size default when nothing matches, so zero width means
            // no candidate.
            if (biggestPossible.width == 0)
            {
                biggestPossible = Screen.resolutions.First();
            }

            return biggestPossible;
        }

        static void SetBiggestPossibleFullscreenResolution()
        {
            var biggestPossible = Screen.resolutions.LastOrDefault();
            Screen.SetResolution(biggestPossible.width, biggestPossible.height, FullScreenMode.FullScreenWindow);
        }

        static void SetBiggestPossibleWindowedResolution()
        {
            var biggestPossible = BiggestPossibleResolutionForSafeArea;
            Screen.SetResolution(biggestPossible.width, biggestPossible.height, FullScreenMode.Windowed);
        }

        public static void SetFullscreen(bool fullscreen = true)
        {
            // The flag is set first, and the SetResolution call below also passes an explicit
            // mode.
            Screen.fullScreen = fullscreen;
            if (fullscreen)
            {
                SetBiggestPossibleFullscreenResolution();
            }
            else
            {
                SetBiggestPossibleWindowedResolution();
            }

            print($"Change Fullscreen variable to {fullscreen}:");
            Print();
        }
    }
}
