using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using MaterialEstimateTool.Properties;

namespace MaterialEstimateTool
{
    /// <summary>
    /// A region of a tree species, with the coefficients of its stand volume equation
    /// V = a * G^b * H^c.
    /// </summary>
    public class Area
    {
        public string name;
        public double a;
        public double b;
        public double c;
    }

    /// <summary>
    /// A tree species and its regions.
    /// </summary>
    public class TreeKind
    {
        public string name;
        public List<Area> areas = new List<Area>();
    }

    /// <summary>
    /// Per-hectare totals from the count of marked trees and the factors in the settings; a
    /// result that can't be computed is -1.
    /// </summary>
    public class Calculation
    {
        #region Variables

        private const string kStandVolumeFile = "StandVolume.csv";

        public List<TreeKind> settingList { get; } = new List<TreeKind>();
        public int totalMaterialCalcMode { get; private set; }
        public double haTotalSectionalArea { get; private set; } = -1;
        public double haTotalMaterial1 { get; private set; } = -1;
        public double haTotalMaterial2 { get; private set; } = -1;
        #endregion

        /// <summary>
        /// Reads the species list from StandVolume.csv in the program's folder: a header, then
        /// one region a row as species,region,a,b,c.
        /// </summary>
        public Calculation()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, kStandVolumeFile);
            foreach (var line in File.ReadAllLines(path).Skip(1))
            {
                var cells = line.Split(',');
                if (cells.Length < 5)
                {
                    continue;
                }

                var tree = settingList.FirstOrDefault(t => t.name == cells[0]);
                if (tree == null)
                {
                    tree = new TreeKind { name = cells[0] };
                    settingList.Add(tree);
                }
                tree.areas.Add(new Area
                {
                    name = cells[1],
                    a = double.Parse(cells[2], CultureInfo.InvariantCulture),
                    b = double.Parse(cells[3], CultureInfo.InvariantCulture),
                    c = double.Parse(cells[4], CultureInfo.InvariantCulture),
                });
            }
        }

        /// <summary>
        /// G = K * count; stand volume equation V = a * G^b * H^c; shape factor V = G * H * f.
        /// </summary>
        public void calc(double count)
        {
            var s = Settings.Default;
            totalMaterialCalcMode = s.calcMode;
            haTotalSectionalArea = (s.sectionalArea > 0) ? s.sectionalArea * count : -1;

            haTotalMaterial1 = -1;
            if (haTotalSectionalArea != -1 && s.averageHeight > 0 && s.treeKind != -1 && s.area != -1)
            {
                var area = settingList[s.treeKind].areas[s.area];
                haTotalMaterial1 = area.a * Math.Pow(haTotalSectionalArea, area.b) * Math.Pow(s.averageHeight, area.c);
            }

            haTotalMaterial2 = -1;
            if (haTotalSectionalArea != -1 && s.averageHeight > 0 && s.breastHeight > 0)
            {
                haTotalMaterial2 = haTotalSectionalArea * s.averageHeight * s.breastHeight;
            }
        }
    }
}
