/*
 * Checks the key table in Constants against the program's own sources, read as text from a sources
 * folder beside the test assembly. Each test pulls key numbers out of a source with a regular
 * expression and asserts what Constants.Get gives for them, so a key changed on one side only
 * fails here.
 */
namespace App.Resources.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    /// <summary>
    /// The constants against the key blocks that the program's own sources read.
    /// </summary>
    public class ConstantsTests
    {
        /// <summary>
        /// A missing source file throws FileNotFoundException, so a test fails rather than passing
        /// on no matches.
        /// </summary>
        private static string Source(string name)
        {
            return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sources", name));
        }

        [Fact]
        public void EveryTextTableHasItsSizeAndDistinctSlotsInsideIt()
        {
            // Group 1 is the size key and group 2 the ids, and splitting on commas counts them.
            // Example: BuildTable(500, 7, 8, 9) gives sizeKey 500, ids 3 and slots Get(504),
            // Get(508) and Get(512).
            MatchCollection tables = Regex.Matches(Source("AppState.cs"), @"BuildTable\((\d+),([\d,\s]+)\)");
            Assert.Equal(19, tables.Count);
            foreach (Match table in tables)
            {
                int sizeKey = int.Parse(table.Groups[1].Value);
                int ids = table.Groups[2].Value.Split(',').Length;
                List<int> slots = Enumerable.Range(0, ids).Select(n => Constants.Get(sizeKey + 4 * (n + 1))).ToList();
                Assert.Equal(ids, Constants.Get(sizeKey));
                Assert.All(slots, slot => Assert.InRange(slot, 0, ids - 1));
                // In range and all distinct means the slots are exactly 0 to ids - 1, each once.
                Assert.Equal(ids, slots.Distinct().Count());
            }
        }

        [Fact]
        public void EachHostIsShownInItsModeOnly()
        {
            // Aliases share values, so ConnectHost and ResultHost both expect 0, since Results
            // equals Default.
            Dictionary<string, ScreenMode> expected = new Dictionary<string, ScreenMode>
            {
                { "StandbyHost", ScreenMode.Status }, { "SliderHost", ScreenMode.Sliders }, { "ConnectHost", ScreenMode.Default },
                { "ResultHost", ScreenMode.Results }, { "ErrorHost", ScreenMode.Errors }, { "MenuHost", ScreenMode.Menu },
                { "HudHost", ScreenMode.Hud }, { "OverlayHost", ScreenMode.Overlay }, { "LeftTile", ScreenMode.LeftTiles },
                { "RightTile", ScreenMode.RightTiles }, { "TopTile", ScreenMode.TopTiles }, { "BottomTile", ScreenMode.BottomTiles }
            };
            // VisibilityFor(mode, shown, hidden); Visibility.Visible is 0, Visibility.Collapsed 2.
            MatchCollection hosts = Regex.Matches(Source("StatePanel.g.cs"), @"(\w+)\.Visibility = VisibilityFor\(Constants\.Get\((\d+)\), Constants\.Get\((\d+)\), Constants\.Get\((\d+)\)\)");
            Assert.Equal(expected.Count, hosts.Count);
            foreach (Match host in hosts)
            {
                // A host name missing from expected throws KeyNotFoundException and fails the
                // test.
                Assert.Equal((int)expected[host.Groups[1].Value], Constants.Get(int.Parse(host.Groups[2].Value)));
                Assert.Equal(0, Constants.Get(int.Parse(host.Groups[3].Value)));
                Assert.Equal(2, Constants.Get(int.Parse(host.Groups[4].Value)));
            }
        }

        [Fact]
        public void EachSliderEditIsStoredWhereItsValueIsRead()
        {
            // Slider n's Tag (F1.xaml) is a key that SliderPanel maps, through a constant, to the
            // case that stores its value; StatePanel.UpdateValues fills slider n from the value it
            // reads.
            Dictionary<int, string> tags = Regex.Matches(Source("F1.xaml"), @"x:Name=""ValueSlider(\d+)"" Tag=""(\d+)""")
                .ToDictionary(m => int.Parse(m.Groups[1].Value), m => m.Groups[2].Value);
            string sliderPanel = Source("SliderPanel.g.cs");
            // ToDictionary throws on a repeated key, so a duplicated slider name, tag or case
            // number also fails the test.
            Dictionary<string, int> indexKeys = Regex.Matches(sliderPanel, @"StringTable\.Get\((\d+)\), Constants\.Get\((\d+)\)")
                .ToDictionary(m => m.Groups[1].Value, m => int.Parse(m.Groups[2].Value));
            Dictionary<int, string> writes = Regex.Matches(sliderPanel, @"case (\d+):\s*item\.(Value\d+) =")
                .ToDictionary(m => int.Parse(m.Groups[1].Value), m => m.Groups[2].Value);
            Dictionary<int, string> reads = Regex.Matches(Source("StatePanel.g.cs"), @"SliderHost\.ValueSlider(\d+)\.Value = [^;]*?item\.(Value\d+)")
                .ToDictionary(m => int.Parse(m.Groups[1].Value), m => m.Groups[2].Value);

            Assert.Equal(Constants.Get(6220), tags.Count);
            for (int n = 1; n <= 15; n++)
            {
                Assert.Equal("Value" + n, reads[n]);
                // Slider n's Tag leads through indexKeys to a constant key and through Constants
                // to a case number, whose property must be Value n. Example: a Tag paired with
                // Constants.Get(6232) gives case 2, which must assign item.Value3.
                Assert.Equal("Value" + n, writes[Constants.Get(indexKeys[tags[n]])]);
            }
        }
    }
}
