/*
 * xUnit tests of the per-hectare calculation, the species list read from StandVolume.csv, the
 * status bar after marks are clicked on a photo, and the file-name helper. Every test reads or
 * writes the shared Settings.Default, so the constructor, which xUnit runs before each test,
 * resets K to 4, height to 20, form factor to 0.5, species 0 and region 1.
 */
using System;
using System.IO;
using System.Linq;
using MaterialEstimateTool.Properties;
using Xunit;

namespace MaterialEstimateTool.Tests
{
    public class CalculationTests
    {
        public CalculationTests()
        {
            var s = Settings.Default;
            s.sectionalArea = 4;
            s.averageHeight = 20;
            s.breastHeight = 0.5;
            s.calcMode = 0;
            s.treeKind = 0;
            s.area = 1;
        }

        [Fact]
        public void StatusBar_ShowsCountBasalAreaAndVolume()
        {
            using (var form = new TestForm())
            {
                form.Open(TestForm.MakeJpeg(1800, 900));
                // With K = 4 the band on an 1800 px wide photo is round(1800 * 2 * asin(0.02) /
                // 2π) = 11 px, so these three points are far apart and each adds its own full
                // mark.
                form.ClickImage(300, 450);
                form.ClickImage(900, 450);
                form.ClickImage(1500, 450);
                // The first click here adds a full mark and the second, landing on it, turns it
                // half, so the count is 3 + 0.5 = 3.5 and the basal area 4 * 3.5 = 14.
                form.ClickImage(1200, 300);
                form.ClickImage(1200, 300);

                Assert.Contains("Count：3.5", form.Status);
                Assert.Contains("Basal area：14(m2/ha)", form.Status);
                var area = new Calculation().settingList[0].areas[1];
                double volume = area.a * Math.Pow(14, area.b) * Math.Pow(20, area.c);
                Assert.Contains(string.Format("Volume(Stand volume equation)：{0:0.0}(m3/ha)", volume), form.Status);
            }
        }

        [Fact]
        public void Calc_AppliesBothVolumeMethods()
        {
            var calc = new Calculation();
            // The mode is only reported back: calc computes both volumes whatever the mode, from G
            // = 4 * 2 = 8.
            Settings.Default.calcMode = 1;
            calc.calc(2);

            Assert.Equal(1, calc.totalMaterialCalcMode);
            Assert.Equal(8, calc.haTotalSectionalArea);
            // Sugi, Region B: 0.65 * 8^1.0 * 20^0.87
            Assert.Equal(0.65 * 8 * Math.Pow(20, 0.87), calc.haTotalMaterial1, 9);
            // Shape factor volume: G * H * f = 8 * 20 * 0.5 = 80.
            Assert.Equal(8 * 20 * 0.5, calc.haTotalMaterial2, 9);
        }

        [Fact]
        public void Calc_GivesMinusOneForWhatIsNotSet()
        {
            var calc = new Calculation();
            var s = Settings.Default;

            // Each step builds on the settings left by the step before and reuses calc, which
            // resets every result to -1 before checking its own conditions.
            s.treeKind = -1;
            s.breastHeight = 0;
            calc.calc(2);
            Assert.Equal(8, calc.haTotalSectionalArea);
            Assert.Equal(-1, calc.haTotalMaterial1);
            Assert.Equal(-1, calc.haTotalMaterial2);

            s.treeKind = 0;
            s.area = -1;
            calc.calc(2);
            Assert.Equal(-1, calc.haTotalMaterial1);

            s.area = 0;
            s.breastHeight = 0.5;
            s.averageHeight = 0;
            calc.calc(2);
            Assert.Equal(-1, calc.haTotalMaterial1);
            Assert.Equal(-1, calc.haTotalMaterial2);

            s.averageHeight = 20;
            s.sectionalArea = 0;
            calc.calc(2);
            Assert.Equal(-1, calc.haTotalSectionalArea);
            Assert.Equal(-1, calc.haTotalMaterial1);
            Assert.Equal(-1, calc.haTotalMaterial2);
        }

        [Fact]
        public void SettingList_IsReadFromTheShippedFile()
        {
            var list = new Calculation().settingList;

            Assert.Equal(new[] { "Sugi", "Hinoki" }, list.Select(t => t.name));
            Assert.Equal(new[] { "Region A", "Region B" }, list[1].areas.Select(a => a.name));
            var area = list[1].areas[0];
            Assert.Equal(new[] { 0.62, 0.99, 0.84 }, new[] { area.a, area.b, area.c });
        }

        [Fact]
        public void ExtractFilename_TakesTheNameOfAnExistingFile()
        {
            // GetTempFileName creates the file, so it exists when its name is extracted.
            string path = Path.GetTempFileName();

            Assert.Equal(Path.GetFileName(path), Form1.ExtractFilename(path));
            Assert.Equal("", Form1.ExtractFilename(path + ".missing"));
        }
    }
}
