
namespace Solritix.Api.InterfaceDeclare.Interface_DeclareBase
{
	/// <summary>
	/// Api全局参数
	/// </summary>
	public class ApiGlobalParameters
	{
		/// <summary>
		/// 当前访问的产品服务类型
		/// </summary>
		public static ProductType Product
		{
			// Static and process-wide, so every caller shares one value and a change affects all
			// later requests; nothing here synchronises access across threads.
			get;
			set;
		}
	}
}
