namespace Solritix.Api
{
    /// <summary>
    /// 一般纳税人月报-2017附表三：本期销售情况明细/服务、不动产和无形资产扣除项目本期实际扣除金额
    /// </summary>
    [DspIndex(2)]
    public class AttMaterialPostMainData:BaseModel
    {
		/// <summary>
		/// 含税销售额1
		/// </summary>
        public string Group6Code1 { get; set; }
		/// <summary>
		/// 含税销售额2
		/// </summary>
        public string Group6Code2 { get; set; }
		/// <summary>
		/// 含税销售额3
		/// </summary>
        public string Group6Code3 { get; set; }

        /// <summary>
        /// 含税销售额
        /// </summary>
        public string Group6Code4
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 销售额1
        /// </summary>
        public string Group10Code1 { get; set; }

        /// <summary>
        /// 应税销售额
        /// </summary>
        public string Group10Code2
        {
            get
            {
                return null;
            }
        }

        private decimal _C10_3
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 免税销售额
        /// </summary>
        public string Group10Code3
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 销售额合计
        /// </summary>
        public string Group10Code4
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 销项税额1
        /// </summary>
        public string Group7Code1 { get; set; }

        /// <summary>
        /// 销项税额2
        /// </summary>
        public string Group7Code2 { get; set; }

        /// <summary>
        /// 销项税额3
        /// </summary>
        public string Group7Code3 { get; set; }

        /// <summary>
        /// 销项税额
        /// </summary>
        public string Group7Code4
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 销售额1
        /// </summary>
        public string Group11Code1 { get; set; }

        /// <summary>
        /// 应税销售额
        /// </summary>
        public string Group11Code2
        {
            get
            {
                return null;
            }
        }

        private decimal _C11_3
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// 免税销售额
        /// </summary>
        public string Group11Code3
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// 销售额合计
        /// </summary>
        public string Group11Code4
        {
            get
            {
                return null;
            }
        }

    }

}
