using System.Collections.Generic;
using System.Linq;
using EVROVEL.Main.LoginForm;
using KG.Application;

namespace KG.Common
{
    public static class AreaHelper
    {
        /// <summary>The customer area directory of the KG server.</summary>
        public static List<QhDataRet> GetCusAreaDir()
        {
            return DataProxy.GetIntance().QueryAreaDir();
        }

        /// <summary>The names of the areas an invite code belongs to; "当前邀请码有误|查看" for a code in no area.</summary>
        public static string GetAreaName(string chargeCode)
        {
            var names = GetCusAreaDir().Where(a => a.chargeCode == chargeCode).Select(a => a.iname).ToList();
            return names.Count == 0 ? "当前邀请码有误|查看" : string.Join("、", names);
        }

        /// <summary>The area of an invite code with its manager ("0" where the directory has none); null for a code in no area.</summary>
        public static AreaInfo GetArea(string chargeCode)
        {
            var areas = GetCusAreaDir().Where(a => a.chargeCode == chargeCode).ToList();
            if (areas.Count == 0) return null;
            return new AreaInfo
            {
                name = string.Join("、", areas.Select(a => a.iname)),
                country = areas[0].country,
                manager = areas[0].manager ?? "0",
                manager_phone = areas[0].manager_phone ?? "0",
            };
        }
    }

    public class AreaInfo
    {
        public string name { get; set; }
        public string country { get; set; }
        public string manager { get; set; }
        public string manager_phone { get; set; }
    }
}
