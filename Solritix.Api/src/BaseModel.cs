/*
 * Gives model classes reflection-based access to their own public instance properties. An indexer
 * reads and writes a property by name, and ToDictionary collects the properties tagged with
 * HtmlTagNameAttribute together with their table positions. ToString is built on ToDictionary, so
 * both see the same tagged properties. Clone makes a shallow copy and uses the row and column
 * attributes to choose which properties to copy. Protected helpers add and subtract decimal values
 * given as strings and return the result as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Solritix.Api
{
    public class BaseModel
    {
        /// <summary>
        /// This property has no HtmlTagNameAttribute, so ToDictionary and ToString leave it out,
        /// while Clone copies it.
        /// </summary>
        public string PromptMsgWhenDeclare
        {
            get;
            set;
        }

        /// <summary>
        /// Looks the name up case-sensitively among the public instance properties of the runtime
        /// type. An unknown name reads as null, and a write to an unknown or read-only property is
        /// ignored.
        /// </summary>
        public virtual object this[string propertyName]
        {
            get
            {
                var property = GetType().GetProperty(propertyName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                return property == null ? null : property.GetValue(this, null);
            }
            set
            {
                var property = GetType().GetProperty(propertyName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                if (property != null && property.CanWrite)
                {
                    // A value whose type does not fit the property makes SetValue throw an
                    // ArgumentException instead of being ignored.
                    property.SetValue(this, value, null);
                }
            }
        }

        /// <summary>
        /// Puts a " | " before each entry, so two tagged properties give " | v1 | v2". Each v is
        /// the anonymous object from ToDictionary, which prints as text such as "{ value = 5,
        /// colIndex = 2, rowIndex = 0, dspIndex = 0 }".
        /// </summary>
        public override String ToString()
        {
            var strBuilder = new StringBuilder();
            var dic = this.ToDictionary();
            foreach (var data in dic)
            {
                strBuilder.Append(" | " + data.Value);
            }
            return strBuilder.ToString();
        } 

        /// <summary>
        /// Keys are property names. Each value is an anonymous object with the property value and
        /// its column, row and display index, and an index is 0 when its attribute is absent.
        /// </summary>
        public virtual System.Collections.Generic.Dictionary<string, object> ToDictionary()
        {
            var dic = new System.Collections.Generic.Dictionary<string, object>();

            var properties = GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            foreach (var property in properties)
            {
                var htmlTagName = property.GetCustomAttributes(typeof(HtmlTagNameAttribute), false).FirstOrDefault() as HtmlTagNameAttribute;

                // Untagged properties are skipped, so they never reach ToString either.
                if (htmlTagName == null)
                {
                    continue;
                }

                var tableColumn = property.GetCustomAttributes(typeof(TableColumnAttribute), false).FirstOrDefault() as TableColumnAttribute;
                var tablerow = property.GetCustomAttributes(typeof(TableRowAttribute), false).FirstOrDefault() as TableRowAttribute;
                var dspIndexAttribute = property.GetCustomAttributes(typeof(DspIndexAttribute), false).FirstOrDefault() as DspIndexAttribute;

                object value;
                if (htmlTagName.TypeEnum == ElementTypeEnum.input)
                {
                    value = property.GetValue(this, null);
             
                }
                else
                {
                    value = property.GetValue(this, null);
                }
                // Null is stored as the string "-1", so consumers never receive a null value.
                if (value == null)
                {
                    value = "-1";
                }               
                // Example: a tagged property holding 5 with TableColumn(3) and no row attribute
                // gives value 5, colIndex 3, rowIndex 0.
                dic.Add(property.Name, new { value = value, colIndex = tableColumn?.Column??0 ,rowIndex = tablerow?.Row ?? 0, dspIndex= dspIndexAttribute?.DspIndex ?? 0 });
            } 
            return dic;
        }

        public virtual System.Collections.Generic.Dictionary<string, object> ToYhsDictionary()
        {
            // Returns null here, and derived models may override it.
            return null;
        }
    


        /// <summary>
        /// 向代征系统传送数据
        /// </summary>
        /// <param name="targetObj"></param>
        /// <param name="col"></param>
        /// <param name="extractNames"></param>
        public void FillAgentChannelObj(Object targetObj, int col, params string[] extractNames)
        {

        }
        /// <summary>
        /// 向代征系统传送数据
        /// </summary>
        /// <param name="targetObj"></param>
        /// <param name="row"></param>
        /// <param name="extractNames"></param>
        public void FillAgentChannelObjByRow(Object targetObj, int row, params string[] extractNames)
        {


        }
        /// <summary>
        /// 从代征系统取得数据
        /// </summary>
        /// <param name="srcObj"></param>
        /// <param name="col"></param>
        /// <param name="extractNames"></param>
        public void GetFromAgentChannelObj(Object srcObj, int col, params string[] extractNames)
        {
        }

        /// <summary>
        /// Needs a public parameterless constructor on the runtime type. Properties are copied one
        /// by one and reference values are shared. Indexers and read-only properties are skipped, and
        /// so is a property with both a column and a row attribute that are both zero or less.
        /// </summary>
        public BaseModel Clone()
        {
            var type = GetType();
            // The instance has the same runtime type as this object, so the cast to BaseModel
            // succeeds.
            var model = Activator.CreateInstance(type) as BaseModel;

            var srcProperties = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            var properties = model.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            foreach (var property in srcProperties)
            {
                var tableColumn = property.GetCustomAttributes(typeof(TableColumnAttribute), false).FirstOrDefault() as TableColumnAttribute;
                var tablerow = property.GetCustomAttributes(typeof(TableRowAttribute), false).FirstOrDefault() as TableRowAttribute;
                // Both attributes must be present: Column 0 with Row 0 is skipped, but Column 0
                // with no row attribute is still copied.
                if ( (tableColumn != null && tableColumn.Column <= 0) &&  (tablerow != null && tablerow.Row <= 0) )
                {
                    continue;
                }
                // The properties are matched by name against the new object's own property list,
                // which comes from the same type.
                var targetProperty = properties.FirstOrDefault(item => item.Name == property.Name);
                if (targetProperty == null || !targetProperty.CanWrite || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }

                var value = property.GetValue(this, null);
                // The value is assigned as it is, so a list or another model ends up shared by the
                // original and the copy.
                targetProperty.SetValue(model, value, null);
            }
            return model;
        }
        /// <summary>
        /// 相关视图将显示
        /// </summary>
        /// <returns></returns>
        public virtual BaseModel GetParamAreaData(params object[] paramLst)
        {
            return null;
        }

        protected string add(params string[] cellValues)
        {
            var sum = 0M;

            foreach (var cellValue in cellValues)
            {
                // Null or empty cells are skipped, so add("1.5", "", null) adds only "1.5".
                if (string.IsNullOrEmpty(cellValue))
                    continue;

                sum += cellValue.ToDecimal();
            }
            return sum.ToStr();
        }

        protected string add(params decimal[] vals)
        {
            var sum = 0M;

            foreach (var val in vals)
            {
                // Decimal addition throws an OverflowException if the sum exceeds the decimal
                // range. With no arguments the result is the string form of 0.
                sum += val;
            }
            return sum.ToStr();
        }

        protected string sub(string a, string b)
        {
            // Null or empty operands count as "0", so sub("", "2") computes 0 - 2 = -2.
            a = string.IsNullOrEmpty(a) ? "0" : a;
            b = string.IsNullOrEmpty(b) ? "0" : b;

            return (a.ToDecimal() - b.ToDecimal()).ToStr();
        }
    }
}
