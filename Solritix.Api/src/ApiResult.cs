using System.Runtime.CompilerServices;
namespace Solritix.Api{
/// <summary>
/// Reply of a service call; both values start null and are never validated, so readers must handle
/// null.
/// </summary>
public class ApiResult
{
	private string codeValue;

	private string descriptionValue;

	public string code
	{
		// NoInlining keeps each accessor a real call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return codeValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			codeValue = value;
		}
	}

	public string Description
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return descriptionValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			descriptionValue = value;
		}
	}
}
}
