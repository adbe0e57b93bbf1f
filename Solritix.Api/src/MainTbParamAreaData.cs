/*
 * Holds forty-three free-form string values for a model built on BaseModel, each marked by its
 * attribute as an HTML input element.
 */
namespace Solritix.Api
{
	public class MainTbParamAreaData : BaseModel
	{
		/// <summary>
		/// Each numbered field carries the same HtmlTagName attribute with ElementTypeEnum.input.
		/// The fields differ only by the number in their names, so the getters and setters add no
		/// meaning of their own to a particular field.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField1
		{
			// Every field is an auto-property with no initializer, so a new instance starts with
			// all forty-three values null. A field that was never set reads back as null rather
			// than an empty string, so readers should check for both.
			get;
			// The setter stores whatever string it is given and checks nothing. Null, empty text,
			// whitespace and strings of any length are kept exactly as assigned, so any length
			// limit or format rule has to be applied wherever values are read or written.
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField2
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField3
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField4
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField5
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField6
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField7
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField8
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField9
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField10
		{
			get;
			set;
		}

		/// <summary>
		/// Like every other numbered field, this one uses ElementTypeEnum.input and has no other
		/// member that depends on it. Moving or renaming one field therefore changes nothing about
		/// its neighbours.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField11
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField12
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField13
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField14
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField15
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField16
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField17
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField18
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField19
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField20
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField21
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField22
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField23
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField24
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField25
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField26
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField27
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField28
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField29
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField30
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField31
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField32
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField33
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField34
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField35
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField36
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField37
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField38
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField39
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField40
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField41
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField42
		{
			get;
			set;
		}

		/// <summary>
		/// InputField43 is the highest number in the run. A field added after it would match the
		/// others by taking the next number and the same input attribute.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string InputField43
		{
			get;
			set;
		}
	}
}
