/*
 * Turns a row of string cells into a dictionary for posting by merging values from separate hidden
 * data with the object's own values. A MainTbHideData is given at construction, and a
 * MainTbPostMainData must be assigned to MainData before ToDictionary runs, because ToDictionary
 * reads the first and writes flags into the second. The string indexer reads and writes properties
 * by name through reflection and handles MainData directly. ToDictionary picks cells by their
 * position in the reflected property list and works out totals from the tax-rate text. It returns
 * the reflected values overlaid with the merged ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Solritix.Api
{
    internal class MainTbPostMainDataWithSumData : BaseModel
    {
        public string Cell7Row6
        {
            get; set;
        }

        public string Cell7Row7
        {
            get; set;
        }

        public string Cell8Row6
        {
            get; set;
        }

        public string Cell8Row7
        {
            get; set;
        }

        public string Cell9Row6
        {
            get; set;
        }

        public string Cell9Row7
        {
            get; set;
        }

        public string Cell10Row7
        {
            get; set;
        }

        public string Cell11Row7
        {
            get; set;
        }

        public string Cell12Row7
        {
            get; set;
        }

        public string Cell13Row6
        {
            get; set;
        }

        public string Cell14Row6
        {
            get; set;
        }

        public string Cell15Row6
        {
            get; set;
        }

        public string Cell15Row7
        {
            get; set;
        }

        public string Cell16Row6
        {
            get; set;
        }

        public string Cell16Row7
        {
            get; set;
        }

        public string Cell17Row6
        {
            get; set;
        }

        public string Cell17Row7
        {
            get; set;
        }

        public string Cell18Row6
        {
            get; set;
        }

        public string Cell18Row7
        {
            get; set;
        }

        public string Cell19Row6
        {
            get; set;
        }

        public string Cell19Row7
        {
            get; set;
        }

        public string Cell20Row6
        {
            get; set;
        }

        public string Cell20Row7
        {
            get; set;
        }

        public string Cell21Row6
        {
            get; set;
        }

        public string Cell21Row7
        {
            get; set;
        }

        public string Cell22Row6
        {
            get; set;
        }

        public string Cell22Row7
        {
            get; set;
        }

        public string Cell23Row6
        {
            get; set;
        }

        public string Cell23Row7
        {
            get; set;
        }

        public string Cell24Row6
        {
            get; set;
        }

        public string Cell24Row7
        {
            get; set;
        }


        public string Cell25Row6
        {
            get; set;
        }

        public string Cell25Row7
        {
            get; set;
        }

        public string Cell26Row6
        {
            get; set;
        }

        public string Cell26Row7
        {
            get; set;
        }

        /// <summary>
        /// Hidden values from the constructor. ToDictionary reads its dicada entries to override
        /// selected cells and to take the finance name, so it must not be null when that method
        /// runs.
        /// </summary>
        MainTbHideData _hideData;

        /// <summary>
        /// The constructor does not set this. ToDictionary writes the invoice status, seller
        /// fields, change flag and seal image into it, so it must be assigned first, directly or
        /// through the indexer.
        /// </summary>
        public MainTbPostMainData MainData { get; set; }



        /// <summary>
        /// Only stores the hidden data; no cells and no MainData are set here.
        /// </summary>
        public MainTbPostMainDataWithSumData(MainTbHideData hideData)
        {

            _hideData = hideData;
        }

        public override object this[string propertyName]
        {

            get
            {
                if (propertyName == "MainData")
                {
                    return MainData;
                }
                else
                {
                    // Any other name is looked up as a public property. A name with no such
                    // property makes GetProperty return null, and the GetValue call then throws.
                    return this.GetType().GetProperty(propertyName).GetValue(this, null);
                }

            }

            set
            {
                // Null assignments are ignored, so the indexer never clears a property to null. A
                // value of the wrong type makes the cast or SetValue throw.
                if (value != null)
                {
                    if (propertyName == "MainData")
                    {

                        MainData = (MainTbPostMainData)value;
                    }
                    else
                    {
                        this.GetType().GetProperty(propertyName).SetValue(this, value, null);
                    }
                }
            }

        }

        //将自动生成但含有隐藏数据的数据进行合并
        public override Dictionary<string, object> ToDictionary()
        {
            // dic starts as the reflected property values; what is worked out in mainData below is
            // copied into it before it is returned.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Collects public properties without index parameters, which leaves out the indexer;
            // MainData is skipped by name. Values are kept as objects, nulls included.
            foreach (var p in this.GetType().GetProperties())
            {
                if (p.Name != "MainData" && p.GetIndexParameters().Length == 0)
                {
                    dic.Add($"{p.Name}", p.GetValue(this, null));
                }
            }
            //将计算结果的值合并到原始数据中
            //因为税率的值需要计算相加得来，所以会有下面的步骤
            //XSMX，明细的税率列的后三行（金额合计、合计税额、价税合计）需要merge原始数据
            Dictionary<string, object> dicToMerge = new Dictionary<string, object>();
            // These keys come from positions in the reflected property list, not from fixed names,
            // so adding or reordering properties changes which cells get merged.
            dicToMerge.Add($"{this.GetType().GetProperties()[12].Name}", "");
            dicToMerge.Add($"{this.GetType().GetProperties()[25].Name}", "");
            dicToMerge.Add($"{this.GetType().GetProperties()[26].Name}", "");
            dicToMerge.Add($"{this.GetType().GetProperties()[27].Name}", "");
            dicToMerge.Add($"{this.GetType().GetProperties()[28].Name}", "");

            // Only keys already in dicToMerge take hidden values; other hidden entries are ignored
            // here.
            _hideData.dicada.ToList().ForEach(m =>
            {
                if (dicToMerge.ContainsKey(m.Key))
                {
                    dicToMerge[m.Key] = m.Value;
                }
            });

            // mainData is the same dictionary object as dicToMerge, not a copy.
            Dictionary<string, object> mainData = dicToMerge;


            // A key the hidden data left empty takes the calculated value from dic ("" for null).
            foreach (var d in mainData.ToList())
            {
                if (string.IsNullOrEmpty(d.Value as string))
                {
                    mainData[d.Key] = Convert.ToString(dic[d.Key]);
                }
            }

            //123 = 13+5  高低税率取消，所以只要13
            string field13 = "";
            string field14 = "";
            string field15 = "";
            try
            {
                // The rate text is split on '+'. Parts with no '0' character go to field13 and the
                // rest go to field14, with later parts replacing earlier ones, so '13+0' gives
                // field13 '13' and field14 '0'. If the key is missing or the value is not a
                // string, the catch resets all three fields to empty.
                string[] arrTaxRate = ((string)mainData["XSMX_XSMX_8"]).Split('+');
                foreach (var tx in arrTaxRate)
                {
                    if (!tx.Contains("0"))
                    {
                        field13 = tx;
                    }
                    else
                    {
                        field14 = tx;
                    }
                }
            }
            catch
            {
                field13 = "";
                field14 = "";
                field15 = "";
            }

            //Main_total_amount 金额（明细）合计（这里取金额的合计值）
            string field12 = (mainData[$"{this.GetType().GetProperties()[12].Name}"]).ToString();

            bool b_main13Empty = false;

            //前提是：商品和服务清单中没有5%的税率的货物
            if (string.IsNullOrEmpty(field13))
            {
                //如果没有13%的税率的商品
                b_main13Empty = true;
                // e.g. field12 "100" and field14 "" give 100, 0 and "0".
                field13 = @add(field12, field14);//Main_total_amount
                field14 = "0";//Main_tax_total_amount
                field15 = "0";
            }






            // When a rate part was found, field15 is still empty at this point. XSMX_C15_6
            // therefore gets an empty string, and the add calls below count field15 as 0.
            mainData["XSMX_C13_6"] = field13;   // 金额合计  先取13%的税率
            mainData["XSMX_C14_6"] = field14;   // 合计税额
            mainData["XSMX_C15_6"] = field15;   // 价税合计
            mainData["Main_total_amount"] = field13;   // 金额合计；主表中的金额合计  发票的的金额合计不含服务
            mainData["Main_tax_total_amount"] = field14;  // 合计税额
            mainData["Main_total_amount_sv"] = @add(field13, field14);   // 价税合计，总发票合计金额
            mainData["remark"] = "此发票由示例科技批量开票工具开具";
            // Read straight from the hidden data, so it skips the empty-value fill used for the
            // merged keys.
            mainData["Main_finance_name"] = _hideData.dicada["XxmxInfoList_MAIN_TRUE_NAME"];//经办人就是登录人，按第一个
            // Both agreement fields get the same sum; for example, field12 '100' and an empty
            // field15 give '100'.
            mainData["XsmxInfoList_MAIN_agree_invoice"] = @add(field12, field15);
            mainData["XsmxInfoList_MAIN_agree_invoice2"] = @add(field12, field15);

            // These writes use fixed values on every call, so the seller number and phone never
            // come from any cell.
            MainData.blue_Invoice_status = "";
            //销方联系方式
            MainData.sales_Tax_Num = "91000000000000000X";
            MainData.sales_Tel = "010-12345678";


            MainData.goodsChangeFlag = 0;



            int iGoodsZWGCCnt = 0;//建筑服务商品数量
            // The loop walks reflection positions 12 to 21 and reads the row-6 cell of each filled
            // cell's column.
            for (int l = 12; l < 22; l++)
            {
                // A cell counts only when its reflected value is non-empty. Its Row6 partner is
                // found by replacing Row7 with Row6 in the name; a Row6 name stays unchanged, so
                // that cell reads itself.
                if (!string.IsNullOrEmpty(Convert.ToString(dic[$"{this.GetType().GetProperties()[l].Name}"])))
                {
                    //说明第几行，是第几个商品
                    var h = Convert.ToString(dic[this.GetType().GetProperties()[l].Name.Replace("Row7", "Row6")]);
                    // A '项目名称' header clears the seal and skips the service check for that cell.
                    if (h.Contains("项目名称"))
                    {
                        //如果说项目名称，就不用盖章
                        MainData.BuyerSealImage = "";
                        continue;
                    }
                    if (h.Contains("建筑服务"))
                    {
                        iGoodsZWGCCnt++;
                    }
                }
            }


            // b_main13Empty is true only when field13 was empty before the fallback above set it.
            if (b_main13Empty || iGoodsZWGCCnt > 0)
            {
                //如果有数据，且主表中没有13%的税率的商品，开具的发票有服务的商品
                MainData.BuyerSealImage = "";    //将购方的印章置空
            }
            else
            {
                MainData.BuyerSealImage = "";
            }
            MainData.blueInvoice_status = "blue";

            // Merged values overwrite reflected entries with the same name and add new keys such
            // as Main_total_amount, so the returned dictionary holds both sets.
            mainData.ToList().ForEach(m => dic[m.Key] = m.Value);
            return dic;
        }

        /// <summary>
        /// Sums two decimal strings using the current culture. Text that fails to parse, including
        /// null or empty, counts as 0, so add('7', 'x') returns '7'.
        /// </summary>
        private string @add(string a, string b)
        {
            decimal valueA = 0;
            decimal valueB = 0;
            decimal.TryParse(a, out valueA);
            decimal.TryParse(b, out valueB);
            return (valueA + valueB).ToString();
        }



    }


}
