/*
 * Fills the stub Unity statics with three resolutions, a safe area and six locales, runs the Start
 * of FrameRateSetter and SleepPreventer through reflection, then applies LocaleSetter and
 * ResolutionSetter from optional command-line arguments and prints the resulting frame rate and
 * sleep timeout.
 */
using System;
using System.Linq;
using System.Reflection;
using Core.Settings;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;

// Plays Unity's part: the display, the locales, the components' Start and the settings calls.
Screen.resolutions = new[] { (1280, 720), (1920, 1080), (2560, 1440) }
    .Select(r => new Resolution { width = r.Item1, height = r.Item2 }).ToArray();
// The current resolution is the largest, 2560 x 1440, while the safe area is 40 pixels shorter.
Screen.currentResolution = Screen.resolutions[2];
Screen.safeArea = new Rect { width = 2560, height = 1400 };
LocalizationSettings.AvailableLocales.Locales = new[] { "en", "de", "fr", "it", "es", "pt" }
    .Select(name => new Locale(name)).ToList();
LocalizationSettings.SelectedLocale = LocalizationSettings.AvailableLocales.Locales[1];

foreach (var component in new MonoBehaviour[] { new FrameRateSetter(), new SleepPreventer() })
{
    component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
}

// The first argument is a saved locale index; without it -1 is passed, and a non-numeric value
// makes int.Parse throw.
LocaleSetter.SetLocale(args.Length > 0 ? int.Parse(args[0]) : -1);
// Fullscreen defaults to true when no second argument is given.
ResolutionSetter.SetFullscreen(args.Length < 2 || bool.Parse(args[1]));
Console.WriteLine($"Target frame rate: {Application.targetFrameRate}");
Console.WriteLine($"Sleep timeout: {Screen.sleepTimeout} (NeverSleep is {SleepTimeout.NeverSleep})");
