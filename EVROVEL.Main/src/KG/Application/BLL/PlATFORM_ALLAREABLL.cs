/*
 * Reads regions.csv beside the program on first use and keeps the list in a static field for the
 * rest of the process. The two queries filter that list, by parent code or by code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using KG.Application.Enties;
using KG.Application.IBLL;

namespace KG.Application.BLL
{
    /// <summary>Areas from the region table shipped beside the program (regions.csv: code,parent,name).</summary>
    public class PlATFORM_ALLAREABLL : IPlATFORM_ALLAREABLL
    {
        public const string RegionFile = "regions.csv";

        private static List<PlATFORM_ALLAREA> areas;

        private static List<PlATFORM_ALLAREA> Areas
        {
            get
            {
                if (areas == null)
                {
                    // The first line is a header and is skipped. Lines that do not split into
                    // exactly three fields, including names that contain a comma, are dropped. For
                    // example, the line "A1,A0,North" gives code A1 with parent A0.
                    areas = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RegionFile))
                        .Skip(1)
                        .Select(line => line.Split(','))
                        .Where(cells => cells.Length == 3)
                        .Select(cells => new PlATFORM_ALLAREA { PLATFORM_ALLAREA_BHCODE_ID = cells[0], PLATFORM_ALLAREA_PID = cells[1], PLATFORM_ALLAREA_AREANAME = cells[2] })
                        .ToList();
                }
                return areas;
            }
        }

        public Result getAreaByPidAndType(string pid)
        {
            var result = new Result();
            result.Cols.Add(ColumnNames.STATUS);
            result.Actions.Add(ColumnNames.QueryAll);
            // A parent code with no children gives an empty list, not an error.
            result.Extend = Areas.Where(a => a.PLATFORM_ALLAREA_PID == pid).ToList();
            return result;
        }

        public Result getAreaById(string id)
        {
            var result = new Result();
            result.Cols.Add(ColumnNames.STATUS);
            PlATFORM_ALLAREA area = Areas.FirstOrDefault(a => a.PLATFORM_ALLAREA_BHCODE_ID == id);
            if (area != null)
            {
                result.Actions.Add(ColumnNames.QueryOne);
                result.Extend = area;
            }
            else
            {
                // For an unknown code, Extend stays unset and no action is added; only this error
                // text reports the miss.
                result.Error.Add("no area " + id);
            }
            return result;
        }
    }
}
