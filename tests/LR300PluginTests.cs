/*
 * Wakes the plugin by reflection and captures console output to check the one line that the
 * OtherLoader stub prints.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace elvavel.LR300
{
    public class LR300PluginTests
    {
        [Fact]
        public void AwakeRegistersTheBundleBesideTheDll()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            typeof(LR300Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new LR300Plugin(), null);
            string folder = Path.GetDirectoryName(typeof(LR300Plugin).Assembly.Location);
            // "loads" requires an lr300 file beside the test DLL, and Trim drops the newline that
            // WriteLine adds.
            Assert.Equal("elvavel.LR300 loads " + Path.Combine(folder, "lr300"), output.ToString().Trim());
        }
    }
}
