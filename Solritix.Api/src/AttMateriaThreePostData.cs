
/*
 * A string-only data model with no logic of its own. It inherits from BaseModel_YbnsrZzs and is
 * marked with DspIndex. Its fields are eight numbered groups, 6 through 13, each with items 2
 * through 7, followed by a set of named string fields and two grid fields.
 */
namespace Solritix.Api
{
    [DspIndex(2)]
    public class AttMateriaThreePostData : BaseModel_YbnsrZzs
    {
        /// <summary>
        /// Each group from 6 to 13 repeats the same six-item pattern. Items 2, 3, 4 and 6 have
        /// setters, so object initializers or property-setting code can fill them.
        /// </summary>
        public string Group6Item2 { get; set; }

        public string Group6Item3 { get; set; }

        public string Group6Item4 { get; set; }

        /// <summary>
        /// Items 5 and 7 in every group are get-only auto-properties with no initializer, and this
        /// class has no constructor that assigns them. Read from an instance of this class, they
        /// return null.
        /// </summary>
        public string Group6Item5 { get; }

        public string Group6Item6 { get; set; }

        public string Group6Item7 { get; }

        public string Group7Item2 { get; set; }

        public string Group7Item3 { get; set; }

        public string Group7Item4 { get; set; }

        public string Group7Item5 { get; }

        public string Group7Item6 { get; set; }

        public string Group7Item7 { get; }

        public string Group8Item2 { get; set; }

        public string Group8Item3 { get; set; }

        public string Group8Item4 { get; set; }

        public string Group8Item5 { get; }

        public string Group8Item6 { get; set; }

        public string Group8Item7 { get; }

        public string Group9Item2 { get; set; }

        public string Group9Item3 { get; set; }

        public string Group9Item4 { get; set; }

        public string Group9Item5 { get; }

        public string Group9Item6 { get; set; }

        public string Group9Item7 { get; }

        public string Group10Item2 { get; set; }

        public string Group10Item3 { get; set; }

        public string Group10Item4 { get; set; }

        public string Group10Item5 { get; }

        public string Group10Item6 { get; set; }

        public string Group10Item7 { get; }

        public string Group11Item2 { get; set; }

        public string Group11Item3 { get; set; }

        public string Group11Item4 { get; set; }

        public string Group11Item5 { get; }

        public string Group11Item6 { get; set; }

        public string Group11Item7 { get; }

        public string Group12Item2 { get; set; }

        public string Group12Item3 { get; set; }

        public string Group12Item4 { get; set; }

        public string Group12Item5 { get; }

        public string Group12Item6 { get; set; }

        public string Group12Item7 { get; }

        public string Group13Item2 { get; set; }

        public string Group13Item3 { get; set; }

        public string Group13Item4 { get; set; }

        public string Group13Item5 { get; }

        public string Group13Item6 { get; set; }

        public string Group13Item7 { get; }

        /// <summary>
        /// 附表三的扣除项目字段
        /// </summary>
        public string yshwywfw_kcxmGridData { get; set; }
        /// <summary>
        /// From here on every field is a settable string with no checks, so null, empty or
        /// non-numeric text is stored exactly as given.
        /// </summary>
        public string xtdk_dqzsklj { get; set; }
        public string xtdk_byqzsk { get; set; }
        public string xtdk_dqsjzsklj { get; set; }
        public string xtdk_sqssljzsk { get; set; }
        public string xtdk_sqlxssljzsk { get; set; }
        public string bdcxmkc_dqybdcxmkclj { get; set; }
        public string bdcxmkc_dqyzsklj { get; set; }
        public string bdcxmkc_dqzsklj { get; set; }
        public string bdcxmkc_byqzsk { get; set; }
        /// <summary>
        /// Like the grid field above, this keeps a whole grid as one string rather than as a typed
        /// collection.
        /// </summary>
        public string szhdcsy_xmGridData { get; set; }
        public string dqzsqjxjlj { get; set; }
        public string dqsjzsqjxjlj { get; set; }
        public string byqzskxjlj { get; set; }
        public string sqssqjxjlj { get; set; }
        public string sqlxssljzsk { get; set; }
    }
}
