/*
 * Carries a code string and a description string, each read and written through a property with no
 * validation or transformation.
 */
namespace Solritix.Api{
public class ApiResult
{
	private string codeValue;

	private string descriptionValue;

	public string code
	{
		get
		{
			return codeValue;
		}
		set
		{
			codeValue = value;
		}
	}

	public string Description
	{
		get
		{
			return descriptionValue;
		}
		set
		{
			descriptionValue = value;
		}
	}
}
}
