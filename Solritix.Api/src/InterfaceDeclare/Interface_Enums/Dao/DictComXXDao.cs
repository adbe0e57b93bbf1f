/*
 * Looks up a tax authority in DictComXX.json, which is read and parsed on every call. It compares
 * one named ssswjg property of the probe with each row and returns the first match with its Url
 * made absolute.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Solritix.Api.InterfaceDeclare.Dto;

namespace Solritix.Api.InterfaceDeclare.Interface_Enums.Dao
{
    using Result = Solritix.Core.Model.Result;

    /// <summary>
    /// 税务机关字典（程序目录下的 DictComXX.json：Code、Name、Url）
    /// </summary>
    public static class DictComXXDao
    {
        /// <summary>
        /// 按 field 字段查找税务机关，补全其接口地址（相对地址以 ServiceUrlModel.ServDomain 为根）
        /// </summary>
        public static Result FindBy(ssswjg probe, string field, bool fuzzy)
        {
            var prop = typeof(ssswjg).GetProperty(field);
            string value = (string)prop.GetValue(probe) ?? "";
            var rows = JsonConvert.DeserializeObject<List<ssswjg>>(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "DictComXX.json"));
            // Fuzzy matching uses Contains, so an empty value matches the first row; an exact
            // match never hits a row whose property is null.
            var row = rows.FirstOrDefault(r => fuzzy ? ((string)prop.GetValue(r) ?? "").Contains(value) : (string)prop.GetValue(r) == value);
            if (row == null)
            {
                return new Result { Msg = "未找到税务机关：" + value };
            }
            // An absolute Url stays as it is; a relative one replaces the base's last segment
            // unless the base ends with a slash.
            row.Url = new Uri(new Uri(ServiceUrlModel.ServDomain), row.Url ?? "").ToString();
            return new Result { Success = true, Data = row };
        }
    }
}
