/*
 * Checks the four Core.Settings setters against the stub Unity statics: each test writes Screen,
 * LocalizationSettings or Application state, runs a setter, then reads that state back.
 * FrameRateSetter and SleepPreventer are driven through their non-public Start, invoked by
 * reflection as the engine would, while LocaleSetter and ResolutionSetter are called directly.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Settings.Tests
{
    public class SettingsTests
    {
        static void Start(MonoBehaviour component)
        {
            // If the component has no non-public instance Start, GetMethod returns null and this
            // call throws NullReferenceException.
            component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
        }

        [Fact]
        public void FrameRateSetterCapsFrameRateAt30()
        {
            Start(new FrameRateSetter());
            Assert.Equal(30, Application.targetFrameRate);
        }

        [Fact]
        public void SleepPreventerKeepsScreenAwake()
        {
            Start(new SleepPreventer());
            Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        }

        [Theory]
        [InlineData(2, 1, 2)] // saved index
        [InlineData(-1, 1, 1)] // none saved: the system's locale
        [InlineData(-1, -1, 0)] // none saved, system's locale not available: English
        public void SetLocaleSelectsAndReturnsIndex(int saved, int system, int expected)
        {
            var locales = new List<Locale> { new Locale("en"), new Locale("de"), new Locale("fr") };
            LocalizationSettings.AvailableLocales.Locales = locales;
            // A Locale outside the list stands for a system language that is not available.
            LocalizationSettings.SelectedLocale = system == -1 ? new Locale("ja") : locales[system];
            Assert.Equal(expected, LocaleSetter.SetLocale(saved));
            // Same requires the very instance from the list, not merely one with the same name.
            Assert.Same(locales[expected], LocalizationSettings.SelectedLocale);
        }

        [Theory]
        [InlineData(true, 2000, 2560, FullScreenMode.FullScreenWindow)] // largest
        [InlineData(false, 3000, 1920, FullScreenMode.Windowed)] // largest smaller than the safe area
        [InlineData(false, 1000, 1280, FullScreenMode.Windowed)] // none smaller: the first
        public void SetFullscreenChoosesResolution(bool fullscreen, int safeWidth, int width, FullScreenMode mode)
        {
            // With a 1400-high safe area, the windowed case at width 3000 expects 1920 because
            // 2560 x 1440 is too tall, and at width 1000 nothing fits, so the first entry is
            // expected.
            Screen.resolutions = new[]
            {
                new Resolution { width = 1280, height = 720 },
                new Resolution { width = 1920, height = 1080 },
                new Resolution { width = 2560, height = 1440 }
            };
            Screen.safeArea = new Rect { width = safeWidth, height = 1400 };
            ResolutionSetter.SetFullscreen(fullscreen);
            Assert.Equal((width, mode, fullscreen), (Screen.width, Screen.fullScreenMode, Screen.fullScreen));
        }
    }
}
