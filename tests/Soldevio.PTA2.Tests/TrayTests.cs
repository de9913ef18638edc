/*
 * Checks the tray helpers: direction names per UI language, K9Provider updating through
 * BinaryModule with its loggers, and the notification area rectangles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ConnectionManager;
using Xunit;

namespace Soldevio.PTA2.Tests
{
    public class TrayTests
    {
        [Fact]
        public void DirectionNamesFollowTheLanguageAndFallBackToEnumNames()
        {
            // 131073 is 2 << 16 | 1, English to Russian. 196609 is 3 << 16 | 1, German to Russian,
            // which for "de" falls back to the enum names.
            Assert.Equal("Английский-Русский", new SoldevioDataResourcesProvider("ru").GetHumanDirectionName(131073));
            Assert.Equal("English-Russian", new SoldevioDataResourcesProvider("en").GetHumanDirectionName(131073));
            Assert.Equal("German-Russian", new SoldevioDataResourcesProvider("de").GetHumanDirectionName(196609));
        }

        [Fact]
        public void UpdateOtherHandsTheLoggersToK9ProviderAndLogsItsFailures()
        {
            var info = new List<object>();
            var errors = new List<object>();
            BinaryModule.LogInfo = info.Add;
            BinaryModule.LogError = errors.Add;

            BinaryModule.UpdateOther();
            Assert.StartsWith("K9Provider", (String)Assert.Single(info));

            // A throwing info logger must not escape UpdateOther; the test expects its exception
            // at LogError, once.
            BinaryModule.LogInfo = obj => { throw new InvalidOperationException(); };
            BinaryModule.UpdateOther();
            Assert.IsType<InvalidOperationException>(Assert.Single(errors));
        }

        [Fact]
        public void NotifyAreaAndItsFirstButtonAreLocated()
        {
            // The expected button lies inside the area: 884 + 96 = 980 ≤ 880 + 142, and 732 + 32 =
            // 764 ≤ 730 + 36.
            Assert.Equal(new Rectangle(880, 730, 142, 36), NotifyArea.GetRectangle());
            Assert.Equal(new Rectangle(884, 732, 96, 32), NotifyArea.GetButtonRectangle());
        }
    }
}
