/*
 * Checks that ColorConst.LoadFromXml keeps the built-in colours when the file is missing and
 * applies only the entries it can read. The colours are static, so the one value this test changes
 * is restored in the finally block for later tests.
 */
using System;
using System.Drawing;
using System.IO;
using TraderVersion.Code.Consts;
using Xunit;

namespace Tests.Core
{
    public class ColorConstTests
    {
        // Start-up loads the colour file first; without it, or with bad entries, the built-in
        // colours stay.
        [Fact]
        public void MissingFileOrBadValuesKeepBuiltInColours()
        {
            Color wait = ColorConst.StatusOrderColor.COLOR_WAIT;
            Color online = ColorConst.ServerColorIndicator.SERVER_ONLINE;
            Color buy = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;

            // A random name in the temporary folder, so no such file exists.
            ColorConst.LoadFromXml(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml"));
            Assert.Equal(wait, ColorConst.StatusOrderColor.COLOR_WAIT);

            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<color><General BACKGROUND_REGULAR_ORDER_BUY_COLOR=\"#0A0B0C\" /><ServerColorIndicator SERVER_ONLINE=\"\" /></color>");
                ColorConst.LoadFromXml(file);

                // Compared by ToArgb, because two Color values with the same channels can still
                // differ in name and state under Equals.
                Assert.Equal(Color.FromArgb(0x0A, 0x0B, 0x0C).ToArgb(), ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR.ToArgb());
                // An empty value keeps the earlier colour.
                Assert.Equal(online, ColorConst.ServerColorIndicator.SERVER_ONLINE);
                Assert.Equal(wait, ColorConst.StatusOrderColor.COLOR_WAIT);
            }
            finally
            {
                ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR = buy;
                File.Delete(file);
            }
        }
    }
}
